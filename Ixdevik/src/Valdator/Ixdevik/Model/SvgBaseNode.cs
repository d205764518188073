/*
 * Base for embedded SVG files that draws through a renderer created lazily by an injected factory.
 * CreateModel builds that renderer from FileAsBase64 and stores the text in SvgAsBase64; bitmap
 * creation and PrepareForPrint call it first, while the selection conversions expect it already
 * built. Invalidation and background copies clear the renderer and the backup SVG text, so the
 * next CreateModel builds a fresh renderer.
 */
using Valdator.Ixdevik.Rendering;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Rendering.Proxies;
using Valdator.Ixdevik.Rendering.Renderers.External;
using Valdator.Ixdevik.Serializers;
using Valdator;


namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// ImplementingType is the concrete subclass itself, so copies are created through its
    /// parameterless constructor.
    /// </summary>
    public abstract class SvgBaseNode<ImplementingType> : EmbeddedFile
        where ImplementingType : SvgBaseNode<ImplementingType>, new()
    {
        /// <summary>
        /// Not serialized, so a deserialized or copied node has no renderer until CreateModel runs.
        /// </summary>
        [NonSerialized]
        private ISvgFileRenderer m_svgModel;
        private string m_svgAsBase64;
        private string m_backupSvgAsBase64;

        public SvgBaseNode()
        {
        }

        public SvgBaseNode(string filename) : base(filename)
        {
        }

        protected bool HasSvgModel => m_svgModel != null;

        public override EmbeddedFile CopyForBackgroundProcessing()
        {
            // PrepareForBackgroundProcessing then clears the copy's own renderer and backup, so
            // the copy does not share this node's renderer.
            var result = new ImplementingType();
            result.PrepareForBackgroundProcessing(this);
            return result;
        }

        public override IEnumerable<string> AllLayouts => new List<string>();

        public override bool IsDisabledLayoutItem(string layout)
        {
            return false;
        }

        public override IEnumerable<EmbeddedFileLayer> AllLayers => new List<EmbeddedFileLayer>();

        /// <summary>
        /// Needs m_svgModel already built, otherwise this throws NullReferenceException. Example: a
        /// selection from 10,20 to 50,80 becomes a 40 by 60 rectangle at 10,20 before conversion.
        /// </summary>
        public override Rectangle2D GetSelectionAreaInBitmapFullSpace()
        {
            var selectionRectangleInSvgModel = new Rectangle2D(SelectionLeft, SelectionTop, SelectionRight - SelectionLeft, SelectionBottom - SelectionTop);
            return m_svgModel.ConvertModelToBitmapSpace(selectionRectangleInSvgModel);
        }

        public virtual Rectangle2D GetSelectionAreaInSvgRendererSpace()
        {
            return GetSelectionAreaInBitmapFullSpace();
        }

        public virtual (byte[] svgAsBytes, Rectangle2D viewbox) GetPrintSvg()
        {
            // Null or empty text yields an empty array; otherwise Convert.FromBase64String throws
            // FormatException on invalid Base64.
            var svgAsBytes = string.IsNullOrEmpty(SvgAsBase64) ? Array.Empty<byte>() : Convert.FromBase64String(SvgAsBase64);
            // Goes through the overridable renderer-space method, so the renderer must exist
            // unless a subclass overrides it; calling PrepareForPrint first meets this.
            var viewbox = GetSelectionAreaInSvgRendererSpace();
            return (svgAsBytes, viewbox);
        }

        public virtual IBitmapDisposable RenderPrintRaster(int widthPx, int heightPx, float scale)
        {
            return null;
        }

        public override void SetSelectionFromBitmapFullSpace(float left, float top, float right, float bottom)
        {
            var bitmapSelectionRectangle = new Rectangle2D(left, top, right - left, bottom - top);
            // Same renderer precondition as the opposite conversion; the converted edges are
            // passed on in left, top, right, bottom order.
            var svgModelSelectionRectangle = m_svgModel.ConvertBitmapToModelSpace(bitmapSelectionRectangle);

            float leftInSvg = svgModelSelectionRectangle.Left;
            float rightInSvg = svgModelSelectionRectangle.Right;
            float topInSvg = svgModelSelectionRectangle.Top;
            float bottomInSvg = svgModelSelectionRectangle.Bottom;
            SetSelectionFromModelSpace(leftInSvg, topInSvg, rightInSvg, bottomInSvg);
        }

        [XmlAttribute]
        [Browsable(false)]
        [ProtoBuf.ProtoMember(1)]
        public string SvgAsBase64
        {
            get => m_svgAsBase64;
            set => m_svgAsBase64 = value;
        }

        internal string GetBackupSvgAsBase64() => m_backupSvgAsBase64;

        /// <summary>
        /// private protected limits writing to derived classes in this assembly, while reading is
        /// internal.
        /// </summary>
        private protected void SetBackupSvgAsBase64(string value)
        {
            m_backupSvgAsBase64 = value;
        }

        public override void CreateBitmapFull()
        {
            CreateModel();
            BitmapFull = m_svgModel.GetFullBitmap(UniformColor);
        }

        protected override void CreateBitmapSelection()
        {
            CreateModel();
            var selectionFromSvgModelPerspective = GetSelectionAreaInBitmapFullSpace();

            var selectionSizeWithoutAspectRatio = selectionFromSvgModelPerspective.Size;
            var maximum = new Size2D(BitmapSize, BitmapSize);
            // MaxFittingInside sizes the selection against a BitmapSize by BitmapSize square.
            var selectionSizeWithAspectRatio = selectionSizeWithoutAspectRatio.MaxFittingInside(maximum);

            // With a zero fitted size the full bitmap is returned instead of a partial one.
            if (selectionSizeWithAspectRatio.IsZero)
            {
                BitmapSelection = m_svgModel.GetFullBitmap(UniformColor);
                return;
            }
            BitmapSelection = m_svgModel.GetPartialBitmap(selectionFromSvgModelPerspective, selectionSizeWithAspectRatio, UniformColor);
        }

        protected override void InvalidateModel_Stage1()
        {
            // Dropping the renderer makes the next CreateModel rebuild it from the current
            // FileAsBase64.
            ClearSvgModel();

            InvalidateModel_Stage2();
        }

        protected void ClearSvgModel()
        {
            if (m_svgModel != null)
            {
                m_svgModel.Clear();
                m_svgModel = null;
            }

            SetBackupSvgAsBase64(null);
        }

        protected override void InvalidateModel_Stage2()
        {
            OnBitmapsDirty();
        }

        protected override void PrepareForBackgroundProcessing(EmbeddedFile other)
        {
            base.PrepareForBackgroundProcessing(other);
            if (m_svgModel != null)
            {
                m_svgModel.Clear();
                m_svgModel = null;
            }

            SetBackupSvgAsBase64(null);
        }

        public override void Fill(EmbeddedFile other)
        {
            base.Fill(other);
            // Only the backup text is copied here, and only when the other node has the same
            // generic type.
            if (other is SvgBaseNode<ImplementingType> otherSvgElement)
            {
                SetBackupSvgAsBase64(otherSvgElement.GetBackupSvgAsBase64());
            }
        }

        public virtual void CreateModel()
        {
            CreateSvgModel(FileAsBase64);
        }

        public virtual void PrepareForPrint()
        {
            CreateModel();
        }

        protected void CreateSvgModel(string svgAsBase64)
        {
            // Assigned before the early return, so SvgAsBase64 changes even when an existing
            // renderer is kept and not rebuilt from the new text.
            SvgAsBase64 = svgAsBase64;

            if (m_svgModel != null)
            {
                return;
            }

            var svgDocumentRendererFactory = DIContainer.Instance.Get<IDocumentRendererFactory>();
            m_svgModel = svgDocumentRendererFactory.CreateSvgDocumentRenderer(svgAsBase64);
        }
    }
}
