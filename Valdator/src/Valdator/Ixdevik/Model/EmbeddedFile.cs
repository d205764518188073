/*
 * Base class for an embedded document (PDF, DWG/DXF or SVG, picked by FromFile) that is placed as
 * a rectangle element and shown as raster previews. The file's bytes are stored as Base64, either
 * inline or, once InjectEmbeddedFileContent has run, in a shared EmbeddedFileContent that is
 * referenced by Id. A selection rectangle in model space picks which part of the document is
 * shown. Derived types render BitmapFull and a cropped BitmapSelection from that data. Changes to
 * the file, its name, SetLayout or the disabled layers call InvalidateModel_Stage1, while the
 * colour and the Layout setter call InvalidateModel_Stage2. AfterDeserialized either builds the
 * selection preview or only prepares for headless use, and records a failure in LoadFailed instead
 * of throwing.
 */
namespace Valdator.Ixdevik.Model
{
	using System;
	using System.IO;
	using System.ComponentModel;
	using System.Collections.Generic;

	using Valdator.Math;
    using Valdator.Globalization;
    using Valdator.Drawing;

	using SkiaSharp;

    using ProtoBuf;

    using log4net;

    using System.Xml.Serialization;

	[ProtoContract]
    [ProtoInclude(400010010, typeof(Dwg))]
    [ProtoInclude(400010020, typeof(Pdf))]
    [ProtoInclude(400010030, typeof(SvgElement))]
    [XmlInclude(typeof(SvgElement))]
    [XmlInclude(typeof(Pdf))]
    [XmlInclude(typeof(Dwg))]
    [Serializable]
	public abstract partial class EmbeddedFile : RechthoekBase, System.IDisposable
	{
        /// <summary>
        /// Path as given by the caller; the file-name constructor reads the bytes from it, so it
        /// must point to a readable file at that moment.
        /// </summary>
        private string m_fileName;
        private string m_fileAsBase64;
        /// <summary>
        /// Guid.Empty means the bytes live inline in m_fileAsBase64. Any other value means they
        /// belong to a shared content object, and the FileAsBase64 getter and
        /// ShouldSerializeFileAsBase64 both key off this.
        /// </summary>
        private Guid m_embeddedFileContentId = Guid.Empty;
        /// <summary>
        /// The field: target keeps the event's delegate field, and with it every subscriber, out of
        /// binary serialization.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler BitmapsDirty;

        /// <summary>
        /// Runtime-only link to the shared bytes; only EmbeddedFileContentId is persisted, so after
        /// loading, this stays null until InjectEmbeddedFileContent is called.
        /// </summary>
        [NonSerialized]
        private EmbeddedFileContent m_embeddedFileContent;
        /// <summary>
        /// The four edges are stored in model space. Their plain property setters neither
        /// invalidate nor rebuild anything; SetSelectionFromModelSpace is the path that also
        /// rebuilds the selection bitmap.
        /// </summary>
        private double m_selectionLeft_ModelSpace;
        private double m_selectionTop_ModelSpace;
        private double m_selectionRight_ModelSpace;
        private double m_selectionBottom_ModelSpace;
        private Color? m_uniformColor;
        private string m_layout;
        private JaNee m_gespiegeld;

        /// <summary>
        /// The list instance never changes: serializers and callers add into it, and each change
        /// reaches InvalidateModel_Stage1 through DisabledLayers_ListChanged.
        /// </summary>
        private readonly BindingList<string> m_disabledLayers = new BindingList<string>();

        /// <summary>
        /// Serializers use this constructor, and the file-name constructor chains to it, so every
        /// instance is subscribed to its disabled-layer changes.
        /// </summary>
        public EmbeddedFile()
        {
            m_disabledLayers.ListChanged += DisabledLayers_ListChanged;
        }
        /// <summary>
        /// The whole file is read and Base64-encoded at once. CreateBitmapFull is virtual and is
        /// called from this base constructor, so the derived override runs before the derived
        /// constructor body has executed.
        /// </summary>
        public EmbeddedFile(string fileName)
            : this()
        {
            if (string.IsNullOrEmpty(fileName))
                throw new ArgumentException(nameof(fileName), nameof(fileName));

            this.m_fileName = fileName;
            byte[] fileBytes = File.ReadAllBytes(m_fileName);
            string fileAsBase64 = Convert.ToBase64String(fileBytes);
            this.m_fileAsBase64 = fileAsBase64;
            CreateBitmapFull();
        }
        private static readonly ILog s_log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        
        /// <summary>
        /// Dispatch compares the lower-cased extension, so "Plan.PDF" yields a Pdf. Both .dwg and
        /// .dxf map to Dwg. Null or empty input returns null, and any other extension throws
        /// NotSupportedException.
        /// </summary>
        public static EmbeddedFile FromFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                return null;
            if (fileName.ToLower().EndsWith(".pdf"))
                return new Pdf(fileName);
            if (fileName.ToLower().EndsWith(".dwg"))
                return new Dwg(fileName);
            if (fileName.ToLower().EndsWith(".dxf"))
                return new Dwg(fileName);
            if (fileName.ToLower().EndsWith(".svg"))
                return new SvgElement(fileName);

            throw new NotSupportedException();
        }
        public abstract Rectangle2D GetSelectionAreaInBitmapFullSpace();

        [XmlAttribute]
        [Browsable(false)]
        [ProtoMember(40_001_001)]
        public string FileName
        {
            get => m_fileName;
            set
            {
                // An equal value returns early so that no needless re-render is triggered.
                if (m_fileName == value)
                    return;

                m_fileName = value;
                InvalidateModel_Stage1();
            }
        }
        [XmlAttribute]
        [Browsable(false)]
        [ProtoMember(40_001_002)]
        public override Guid Id
        {
            get => base.Id;
            set => base.Id = value;
        }

        [ProtoMember(40_001_003)]
        [XmlAttribute]
        [Browsable(false)]
        public string FileAsBase64
        {
            get
            {
                // When backed by a shared EmbeddedFileContent, the bytes are held there.
                // Returning null prevents double-writing them.
                if (m_embeddedFileContentId != Guid.Empty)
                    return null;
                return m_fileAsBase64;
            }
            set
            {
                if (m_fileAsBase64 == value)
                    return;
                m_fileAsBase64 = value;
                InvalidateModel_Stage1();
            }
        }
        /// <summary>
        /// Serializers that honour the ShouldSerialize naming pattern skip the inline bytes while a
        /// shared content is referenced.
        /// </summary>
        public bool ShouldSerializeFileAsBase64() => m_embeddedFileContentId == Guid.Empty;
        /// <summary>
        /// Hook for SVG-specific derived classes to drop their in-RAM parsed DOM and
        /// Base64-encoded full bytes once the file has been moved out to a shared
        /// EmbeddedFileContent.
        /// </summary>
        internal virtual void ReleaseFullSvgBytes() { }

        /// <summary>
        /// Returns the Base64 of the file regardless of whether it's stored inline here
        /// or in the shared EmbeddedFileContent.
        /// </summary>
        internal string ResolveFileAsBase64() => m_embeddedFileContent?.FileAsBase64 ?? m_fileAsBase64;
        /// <summary>
        /// Setting only the Id neither loads the content nor clears the inline bytes;
        /// InjectEmbeddedFileContent does both.
        /// </summary>
        [XmlAttribute]
        [Browsable(false)]
        [ProtoMember(40_001_012)]
        public Guid EmbeddedFileContentId {get => m_embeddedFileContentId; set => m_embeddedFileContentId = value;}

        /// <summary>
        /// The content must not be null, because its Id is read. Afterwards ResolveFileAsBase64
        /// reads from the content, and the inline copy is dropped.
        /// </summary>
        internal void InjectEmbeddedFileContent(EmbeddedFileContent content)
        {
            m_embeddedFileContent = content;
            m_embeddedFileContentId = content.Id;
            m_fileAsBase64 = null;
        }
        protected EmbeddedFileContent EmbeddedFileContentRef => m_embeddedFileContent;
        [XmlAttribute]
        [Browsable(false)]
        [ProtoMember(40_001_004)]
        public double SelectionLeft { get => m_selectionLeft_ModelSpace; set => m_selectionLeft_ModelSpace = value; }
        [XmlAttribute]
        [Browsable(false)]
        [ProtoMember(40_001_005)]
        public double SelectionTop { get => m_selectionTop_ModelSpace; set => m_selectionTop_ModelSpace = value; }
        [XmlAttribute]
        [Browsable(false)]
        [ProtoMember(40_001_006)]
        public double SelectionRight { get => m_selectionRight_ModelSpace; set => m_selectionRight_ModelSpace = value; }
        [XmlAttribute]
        [Browsable(false)]
        [ProtoMember(40_001_007)]
        public double SelectionBottom { get => m_selectionBottom_ModelSpace; set => m_selectionBottom_ModelSpace = value; }

        /// <summary>
        /// By default this is the stored edges; derived types can substitute their own values.
        /// </summary>
        protected virtual (double left, double top, double right, double bottom) EffectiveSelection =>
            (SelectionLeft, SelectionTop, SelectionRight, SelectionBottom);

        /// <summary>
        /// Not written as XML; for protobuf it is persisted through UniformColorInt as an ARGB
        /// integer.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public Color? UniformColor
        {
            get => m_uniformColor;
            set
            {
                if (m_uniformColor == value)
                    return;
                m_uniformColor = value;
                InvalidateModel_Stage2();
            }
        }
        [Browsable(false)]
        [ProtoMember(40_001_008)]
        public int? UniformColorInt
        {
            // Null maps to null, and any other colour maps to its ARGB value. The setter goes
            // through UniformColor, so equality checking and invalidation still apply.
            get { return UniformColor == null ? null : UniformColor?.ToArgb(); }
            set { this.UniformColor = value == null ? null : Valdator.Drawing.Color.FromArgb(value.Value); }
        }
        [ProtoMember(40_001_009)]
        [XmlAttribute]
        [Browsable(false)]
        public string Layout
        {
            get { return m_layout; }
            set
            {
                if (m_layout == value)
                    return;
                m_layout = value;
                InvalidateModel_Stage2();
            }
        }
        [DefaultValue(JaNee.Nee)]
        [ProtoMember(40_001_010)]
        [XmlAttribute]
        [LocalizedCategory("Text.Model.Afbeelding")]
        [TranslatedDisplayName("Text.Model.Gespiegeld")]
        public JaNee Gespiegeld
        {
            get => this.m_gespiegeld;
            set
            {
                // TrySetValue returns true only on a real change, and the lambda lets undo reapply
                // the value through this property. Mirroring does not invalidate the bitmaps here.
                if (UndoEngine.TrySetValue<EmbeddedFile, JaNee>(this, ref m_gespiegeld, value, (t, p) => t.Gespiegeld = p))
                    OnPropertyChanged(nameof(Gespiegeld));
            }
        }

        [ProtoMember(40_001_011)]
        [XmlArray]
        [Browsable(false)]
        public BindingList<string> DisabledLayers => m_disabledLayers;

        [Browsable(false)]
        public abstract bool IsDisabledLayoutItem(string layout);

        [Browsable(false)]
        public abstract IEnumerable<string> AllLayouts { get; }

        [Browsable(false)]
        public abstract IEnumerable<EmbeddedFileLayer> AllLayers { get; }

        protected abstract void InvalidateModel_Stage1();
        protected abstract void InvalidateModel_Stage2();

        [XmlIgnore]
        [Browsable(false)]
        public RasterImage2 BitmapFull
        {
            // The element owns its bitmaps: assigning a new one disposes the previous one, so
            // callers must not keep using a bitmap after replacing it.
            get { return m_bitmapFull; }
            protected set
            {
                m_bitmapFull?.Dispose();
                m_bitmapFull = value;
            }
        }
        [NonSerialized]
        private RasterImage2 m_bitmapFull;
        [XmlIgnore]
        [Browsable(false)]
        public RasterImage2 BitmapSelection
        {
            get { return m_bitmapSelection; }
            set
            {
                m_bitmapSelection?.Dispose();
                m_bitmapSelection = value;
                // Only a non-null bitmap clears the failure flag; assigning null leaves it as it
                // was.
                if (value != null)
                    m_loadFailed = false;
            }
        }
        [NonSerialized]
        private RasterImage2 m_bitmapSelection;

        /// <summary>
        /// True when loading the selection bitmap failed. Cleared when a new
        /// selection bitmap is set.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool LoadFailed => m_loadFailed;

        protected void MarkLoadFailed() => m_loadFailed = true;

        [Browsable(false)]
        protected int BitmapSize => m_bitmapSize;
        private const int m_bitmapSize = 2500;
        [NonSerialized]
        private bool m_loadFailed;

        /// <summary>
        /// Aspect ratio of the selection bitmap, for example 1000×500 px gives 2.0. It is null
        /// while there is no bitmap or its height is zero.
        /// </summary>
        public override float? FixedProportions
        {
            get
            {
                if (m_bitmapSelection == null)
                    return null;
                if (m_bitmapSelection.GetHeight() == 0)
                    return null;
                return (float)m_bitmapSelection.GetWidth() / (float)m_bitmapSelection.GetHeight();
            }
        }

        /// <summary>
        /// The edges are written first because CreateBitmapSelection builds from the new selection.
        /// </summary>
        protected void SetSelectionFromModelSpace(double left, double top, double right, double bottom)
        {
            this.m_selectionLeft_ModelSpace = left;
            this.m_selectionTop_ModelSpace = top;
            this.m_selectionRight_ModelSpace = right;
            this.m_selectionBottom_ModelSpace = bottom;
            CreateBitmapSelection();
        }

        /// <summary>
        /// The full bitmap is built before the selection bitmap.
        /// </summary>
        public void CreateBitmaps()
        {
            CreateBitmapFull();
            CreateBitmapSelection();
        }
        public abstract void CreateBitmapFull();
        protected abstract void CreateBitmapSelection();
        public abstract void SetSelectionFromBitmapFullSpace(float left, float top, float right, float bottom);
        public override JaNee Vergrendelbaar => JaNee.Ja;

        /// <summary>
        /// Copies the persistent state from another instance, sharing the same content reference.
        /// The list handler is detached while the disabled layers are copied, so refilling the list
        /// does not call InvalidateModel_Stage1 once per item. The setters then dispose this
        /// instance's own bitmaps.
        /// </summary>
        protected virtual void PrepareForBackgroundProcessing(EmbeddedFile other)
        {
            m_fileName = other.m_fileName;
            m_fileAsBase64 = other.m_fileAsBase64;
            m_embeddedFileContentId = other.m_embeddedFileContentId;
            m_embeddedFileContent = other.m_embeddedFileContent;
            m_selectionLeft_ModelSpace = other.m_selectionLeft_ModelSpace;
            m_selectionTop_ModelSpace = other.m_selectionTop_ModelSpace;
            m_selectionRight_ModelSpace = other.m_selectionRight_ModelSpace;
            m_selectionBottom_ModelSpace = other.m_selectionBottom_ModelSpace;
            m_uniformColor = other.m_uniformColor;
            m_layout = other.m_layout;
            m_gespiegeld = other.m_gespiegeld;
            m_disabledLayers.ListChanged -= DisabledLayers_ListChanged;
            m_disabledLayers.Clear();
            foreach (string disabled in other.m_disabledLayers)
                m_disabledLayers.Add(disabled);
            m_disabledLayers.ListChanged += DisabledLayers_ListChanged;
            this.BitmapFull = null;
            this.BitmapSelection = null;
        }

        public abstract EmbeddedFile CopyForBackgroundProcessing();

        /// <summary>
        /// Takes clones rather than references, so each instance disposes only its own bitmaps. A
        /// null source bitmap clears the matching one here.
        /// </summary>
        public virtual void Fill(EmbeddedFile other)
        {
            this.BitmapFull = (other.BitmapFull == null ? null : (RasterImage2)other.BitmapFull.Clone());
            this.BitmapSelection = (other.BitmapSelection == null ? null : (RasterImage2)other.BitmapSelection.Clone());
        }
        [Browsable(false)]
        public override bool IsClonableTemplate => false;
        /// <summary>
        /// Exceptions are logged and swallowed so that loading a document continues. LoadFailed
        /// lets the UI tell a failed preview apart from one that was never built.
        /// </summary>
        public override void AfterDeserialized()
        {
            if (BuildPreviewBitmapsOnLoad())
                try { CreateBitmapSelection(); }
                catch (Exception ex)
                {
                    s_log.Error(
                        $"{nameof(AfterDeserialized)}: CreateBitmapSelection failded for {this.GetType().Name} file={this.m_fileName} (embeddedFileContentId={this.m_embeddedFileContentId}, content={m_embeddedFileContent != null}).",
                        ex);
                    BitmapSelection = null;
                    MarkLoadFailed();
                }
            else
                try { PrepareForHeadlessLoad(); }
                catch (Exception ex)
                {
                    s_log.Error(
                        $"{nameof(AfterDeserialized)}: PrepareForHeadlessLoad failded for {this.GetType().Name} file={this.m_fileName}.",
                        ex);
                    MarkLoadFailed();
                }
        }

        /// <summary>
        /// Unlike AfterDeserialized, this builds both bitmaps and lets exceptions propagate.
        /// </summary>
        public void AfterDeserializedFull() => CreateBitmaps();

        /// <summary>
        /// The preview bitmaps are for the screens of the running program; elsewhere (printing
        /// alone, tests) loading only prepares the content.
        /// </summary>
        protected virtual bool BuildPreviewBitmapsOnLoad() => Globals.IsRuntime;

        /// <summary>
        /// Fills widthPx/heightPx with the pixel size of the selection and
        /// scale = min(pWidth/wPx, pHeight/hPx).
        ///
        /// Returns false when the element's bounding box is degenerate or
        /// no usable selection is available.
        /// </summary>
        internal bool TryGetPrintBox(out int widthPx, out int heightPx, out float scale)
        {
            // The out values are zeroed first, so every false return leaves them at 0.
            widthPx = 0;
            heightPx = 0;
            scale = 0f;

            float pWidth = this.Breedte;
            float pHeight = this.Hoogte;
            if (pWidth <= 0f || pHeight <= 0f)
                return false;

            RasterImage2 bitmap = this.BitmapSelection;
            float cropWidth, cropHeight;
            // A real selection bitmap takes precedence; without one, the selection area measured
            // in full-bitmap space is used instead.
            if (bitmap != null && bitmap.GetWidth() > 0 && bitmap.GetHeight() > 0)
            {
                cropWidth = bitmap.GetWidth();
                cropHeight = bitmap.GetHeight();
            }
            else
            {
                Rectangle2D sel = GetSelectionAreaInBitmapFullSpace();
                if (sel == null || sel.Width <= 0f || sel.Height <= 0f)
                    return false;
                cropWidth = sel.Width;
                cropHeight = sel.Height;
            }

            widthPx = (int)cropWidth;
            heightPx = (int)cropHeight;
            // Example: a 100×50 element with a 2000×500 px crop gives min(0.05, 0.1) = 0.05. The
            // pixel counts are truncated to int, but the scale uses the unrounded floats.
            scale = Math.Min(pWidth / cropWidth, pHeight / cropHeight);
            return true;
        }

        /// <summary>
        /// Hook for derived types to prepare their print raster. No-op by default.
        /// </summary>
        public virtual void WarmPrintRaster()
        {
            // no-op default
        }
        /// <summary>
        /// Called from <see cref="AfterDeserialized"/> instead of building the preview
        /// bitmaps when they are not to be built on load.
        /// </summary>
        protected virtual void PrepareForHeadlessLoad()
        {
            // no-op default
        }
        public override void MirrorH(Rectangle2D world)
        {
            base.MirrorH(world);
            // MirrorH adds 180° to the same toggle that MirrorV applies, and a 180° turn combined
            // with a flip along one axis equals a flip along the other axis.
            this.Hoek += 180f;
            this.Gespiegeld = this.Gespiegeld == JaNee.Ja ? JaNee.Nee : JaNee.Ja;
        }
        public override void MirrorV(Rectangle2D world)
        {
            base.MirrorV(world);
            this.Gespiegeld = this.Gespiegeld == JaNee.Ja ? JaNee.Nee : JaNee.Ja;
        }

        /// <summary>
        /// The bitmaps are disposed directly rather than through the setters, so LoadFailed is left
        /// untouched.
        /// </summary>
        public override void Dispose()
        {
            m_bitmapFull?.Dispose();
            m_bitmapFull = null;
            m_bitmapSelection?.Dispose();
            m_bitmapSelection = null;
            base.Dispose();
        }

        /// <summary>
        /// Unlike the Layout setter, this skips the equality check and triggers stage 1 rather than
        /// stage 2.
        /// </summary>
        protected void SetLayout(string value)
        {
            m_layout = value;
            InvalidateModel_Stage1();
        }
        /// <summary>
        /// Raised only when a derived type calls it.
        /// </summary>
        protected void OnBitmapsDirty()
        {
            this.BitmapsDirty?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Any add, remove, clear or reset of the disabled layers forces a stage-1 invalidation.
        /// </summary>
        private void DisabledLayers_ListChanged(object sender, ListChangedEventArgs e) => InvalidateModel_Stage1();
    }
}
