/*
 * Loads a DXF or DWG drawing from the base64 file contents, picks a layout and renders it to SVG
 * so that its longer side is BitmapSize pixels. It keeps the parsed document, the model-to-bitmap
 * transformation and a mask renderer as shared state. The selection rectangle is held in model
 * coordinates, and the bitmap-space getters and setters convert through the stored transformation.
 * Until CreateModel has run, or a transformation has been copied in through Fill or
 * PrepareForBackgroundProcessing, those conversions return null or do nothing.
 * CreateBitmapSelection loads the model if needed, renders only the selected area, and turns that
 * SVG into the selection mask.
 */
using ProtoBuf;
using System.Drawing;
using WW.Cad.IO;
using WW.Cad.Model;
using WW.Math;
using WW.Cad.Base;
using WW.Cad.Drawing;
using WW.Cad.Model.Objects;
using WW.Cad.Model.Tables;
using WW.Drawing;
using Valdator.Ixdevik.Rendering.Renderers.External;
using Valdator.Math;

namespace Valdator.Ixdevik.Model
{
    using Math = System.Math;

    [Serializable]
    [ProtoContract]
    public class Dwg : SvgBaseNode<Dwg>
    {
        /// <summary>
        /// Parsed drawing; it is set by CreateModel and released by Dispose.
        /// </summary>
        [NonSerialized]
        private DxfModel _document;
        /// <summary>
        /// Maps model coordinates to bitmap pixels; it is set by CreateModel and copied between
        /// instances.
        /// </summary>
        [NonSerialized]
        private Matrix4D? transformation = null;
        /// <summary>
        /// Renderer for the last selection SVG; it is cleared before being replaced or dropped.
        /// </summary>
        [NonSerialized]
        private ISvgFileRenderer? maskDocumentRenderer = null;

        public Dwg() : base() { }

        public Dwg(string filename) : base(filename) { }

        internal DxfModel GetDxfModel()
        {
            return _document;
        }

        public override IEnumerable<string> AllLayouts
        {
            get
            {
                if (_document != null && _document.Layouts != null)
                {
                    foreach (var item in _document.Layouts)
                    {
                        yield return item.Name;
                    }
                }
            }
        }

        /// <summary>
        /// A name that matches no layout counts as disabled. A paper-space layout whose extents
        /// have zero width and zero height is also disabled.
        /// </summary>
        public override bool IsDisabledLayoutItem(string layout)
        {
            var item = _document.Layouts.FirstOrDefault(i => i.Name == layout);
            if (item is null)
            {
                return true;
            }
            return item.PaperSpace && (item.MaxExtents.X - item.MinExtents.X == 0 && item.MaxExtents.Y - item.MinExtents.Y == 0);
        }


        public override IEnumerable<EmbeddedFileLayer> AllLayers
        {
            get
            {
                if (_document != null && _document.Layers != null)
                {
                    foreach (var item in _document.Layers)
                    {
                        yield return new EmbeddedFileLayer
                        {
                            Name = item.Name,
                            Color = System.Drawing.Color.FromArgb(item.Color.Rgb),
                            Enabled = item.Enabled,
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Gets the selection area in the space of the bitmap
        /// </summary>
        public override Rectangle2D GetSelectionAreaInBitmapFullSpace()
        {
            // Without a transformation there is no bitmap space yet, so there is no area to
            // report.
            if (transformation == null)
            {
                return null;
            }

            Matrix4D t = transformation ?? new Matrix4D();

            Point3D p1 = new Point3D(SelectionLeft, SelectionTop, 0);
            Point3D p2 = new Point3D(SelectionRight, SelectionBottom, 0);

            // The corners may swap order after the Y flip, so the result is rebuilt with Min and
            // Abs to get a positive width and height.
            Point3D corner1 = t * p1;
            Point3D corner2 = t * p2;

            return new Rectangle2D(
                (float)Math.Min(corner1.X, corner2.X),
                (float)Math.Min(corner1.Y, corner2.Y),
                (float)Math.Abs(corner1.X - corner2.X),
                (float)Math.Abs(corner1.Y - corner2.Y));
        }

        /// <summary>
        /// Sets the selection from the area in the space of the bitmap
        /// </summary>
        public override void SetSelectionFromBitmapFullSpace(float left, float top, float right, float bottom)
        {
            if (transformation == null)
            {
                return;
            }

            Matrix4D t = transformation ?? new Matrix4D();

            Point3D p1 = new Point3D(left, top, 0);
            Point3D p2 = new Point3D(right, bottom, 0);

            // Bitmap points go back to model space through the inverse of the model-to-bitmap
            // matrix.
            Matrix4D inverse = t.GetInverse();

            Point3D corner1 = inverse * p1;
            Point3D corner2 = inverse * p2;

            SetSelectionFromModelSpace(
                corner1.X,
                corner1.Y,
                corner2.X,
                corner2.Y);
        }

        /// <summary>
        /// Fills this object with the values of the other specified one
        /// </summary>
        public override void Fill(EmbeddedFile other)
        {
            base.Fill(other);

            Dwg dw = other as Dwg;

            if (dw != null)
            {
                // Only the transformation is copied; the parsed document stays with its own
                // instance.
                transformation = dw.transformation;
            }
        }

        protected override void PrepareForBackgroundProcessing(EmbeddedFile other)
        {
            base.PrepareForBackgroundProcessing(other);

            Dwg dw = other as Dwg;

            if (dw != null)
            {
                transformation = dw.transformation;
            }

            // The old mask renderer belongs to the previous state, so it is cleared and discarded.
            maskDocumentRenderer?.Clear();
            maskDocumentRenderer = null;
        }

        /// <summary>
        /// Creates the model
        /// </summary>
        public override void CreateModel()
        {
            using MemoryStream ms = new MemoryStream(Convert.FromBase64String(FileAsBase64));

            // The extension is compared case-insensitively with two resource strings. The first
            // selects DxfReader and the second DwgReader; anything else, including no extension,
            // throws NotSupportedException.
            string ext = Path.GetExtension(FileName);

            if (string.IsNullOrEmpty(ext))
            {
                throw new NotSupportedException(ResourceStringLoader.GetString(12661626));
            }

            if (ext.Equals(ResourceStringLoader.GetString(12661526), StringComparison.OrdinalIgnoreCase))
            {
                _document = DxfReader.Read(ms);
            }
            else if (ext.Equals(ResourceStringLoader.GetString(12661533), StringComparison.OrdinalIgnoreCase))
            {
                _document = DwgReader.Read(ms);
            }
            else
            {
                throw new NotSupportedException(ResourceStringLoader.GetString(12661472));
            }

            using MemoryStream outStream = new MemoryStream();

            SvgExportOptions seo = SvgExportOptions.Default;
            // White with zero alpha gives a transparent background.
            seo.GraphicsConfig.BackColor = ArgbColor.FromArgb(0, ArgbColors.White);

            DxfLayout layout = getLayout();

            Bounds3D bounds = null;

            // Model space uses the computed bounds of the entire document. Paper space uses the
            // layout extents, but only when the plot area bounds are initialized; otherwise the
            // bounds stay empty.
            if (!layout.PaperSpace)
            {
                BoundsCalculator bc = new BoundsCalculator();
                bc.GetBounds(_document);

                bounds = bc.Bounds;
            }
            else
            {
                Bounds2D plotbounds = layout.GetPlotAreaBounds(seo.GetPlotArea);

                bounds = new Bounds3D();

                if (plotbounds.Initialized)
                {
                    bounds.Update(layout.MinExtents);
                    bounds.Update(layout.MaxExtents);
                }
            }

            // The 0.000001 floor keeps a flat or empty drawing from dividing by zero below.
            double bw = Math.Max(0.000001, Math.Abs(bounds.Max.X - bounds.Min.X));
            double bh = Math.Max(0.000001, Math.Abs(bounds.Max.Y - bounds.Min.Y));

            int w = 100;
            int h = 100;

            // The longer side gets BitmapSize and the other side is scaled to match, rounded up.
            // For example, with BitmapSize 1000, bw 200 and bh 50, w is 1000 and h is
            // ceil(1000*50/200) = 250.
            if (bw > bh)
            {
                w = BitmapSize;
                h = (int)(Math.Ceiling((BitmapSize * bh) / bw));
            }
            else
            {
                w = (int)(Math.Ceiling((BitmapSize * bw) / bh));
                h = BitmapSize;
            }

            SvgExporter svgExporter = new SvgExporter(outStream, w, h);

            // Each layer's Enabled flag is rewritten so that only layers named in DisabledLayers
            // are hidden.
            if (DisabledLayers != null)
            {
                foreach (var layer in _document.Layers)
                {
                    layer.Enabled = !DisabledLayers.Contains(layer.Name);
                }
            }

            // The backup SVG is read before SetLayout and written back afterwards, so it keeps its
            // prior value whatever SetLayout does with it.
            string backupSvg = GetBackupSvgAsBase64();

            SetLayout(layout.Name);

            SetBackupSvgAsBase64(backupSvg);

            // Maps the bounds' two corners to bitmap (0,h) and (w,0) and the centre to the centre,
            // which flips Y between model and bitmap.
            Matrix4D transformation =
                DxfUtil.GetScaleTransform(
                    bounds.Corner1,
                    bounds.Corner2,
                    bounds.Center,
                    new Point3D(0, h, 0),
                    new Point3D(w, 0, 0),
                    new Point3D(w / 2, h / 2, 0));

            // Stores the local matrix in the field that the selection conversions read.
            this.transformation = transformation;

            if (layout == null || !layout.PaperSpace)
            {
                svgExporter.Draw(_document, seo.GraphicsConfig, transformation);
            }
            else
            {
                svgExporter.Draw(_document, layout, null, seo.GraphicsConfig, transformation, 1);
            }

            // GetBuffer can be longer than the written data, so only Length bytes are encoded.
            string base64 = Convert.ToBase64String(outStream.GetBuffer(), 0, (int)outStream.Length);

            CreateSvgModel(base64);
        }

        protected override void CreateBitmapSelection()
        {
            // A selection with zero width or height cannot be rendered, so the backup SVG is
            // dropped and the base behaviour is used.
            if (!IsModelValid())
            {
                SetBackupSvgAsBase64(null);
                base.CreateBitmapSelection();
                return;
            }

            // Loads the document on demand; if it is still null afterwards, the same fallback as
            // an empty selection applies.
            if (_document == null)
            {
                CreateModel();
            }

            if (_document == null)
            {
                SetBackupSvgAsBase64(null);
                base.CreateBitmapSelection();
                return;
            }

            // Normalises the selection so left is at most right and top is at most bottom,
            // whichever way it was drawn.
            double left = Math.Min(SelectionLeft, SelectionRight);
            double right = Math.Max(SelectionLeft, SelectionRight);
            double top = Math.Min(SelectionTop, SelectionBottom);
            double bottom = Math.Max(SelectionTop, SelectionBottom);

            double w = Math.Max(0.000001, right - left);
            double h = Math.Max(0.000001, bottom - top);

            int bmpw = 0;
            int bmph = 0;

            // Uses the same rule as CreateModel, with the longer selection side mapped to
            // BitmapSize pixels.
            if (w > h)
            {
                bmpw = BitmapSize;
                bmph = (int)(Math.Ceiling((BitmapSize * h) / w));
            }
            else
            {
                bmpw = (int)(Math.Ceiling((BitmapSize * w) / h));
                bmph = BitmapSize;
            }

            Bounds3D bounds = new Bounds3D();
            bounds.Update(new Point3D(left, top, 0));
            bounds.Update(new Point3D(right, bottom, 0));

            // Unlike CreateModel, only the selected model rectangle is stretched over the bitmap,
            // so the output shows just that area.
            Matrix4D transformation =
                DxfUtil.GetScaleTransform(
                    bounds.Corner1,
                    bounds.Corner2,
                    bounds.Center,
                    new Point3D(0, bmph, 0),
                    new Point3D(bmpw, 0, 0),
                    new Point3D(bmpw / 2d, bmph / 2d, 0));

            SvgExportOptions seo = SvgExportOptions.Default;
            seo.GraphicsConfig.BackColor = ArgbColor.FromArgb(0, ArgbColors.White);

            // Layer visibility is reapplied here because the layers may have changed since the
            // model was created.
            if (DisabledLayers != null)
            {
                foreach (DxfLayer layer in _document.Layers)
                {
                    layer.Enabled = !DisabledLayers.Contains(layer.Name);
                }
            }

            DxfLayout layout = getLayout();

            using (MemoryStream outStream = new MemoryStream())
            {
                SvgExporter svgExporter = new SvgExporter(outStream, bmpw, bmph);

                if (layout == null || !layout.PaperSpace)
                {
                    svgExporter.Draw(_document, seo.GraphicsConfig, transformation);
                }
                else
                {
                    svgExporter.Draw(_document, layout, null, seo.GraphicsConfig, transformation, 1);
                }

                string base64 = Convert.ToBase64String(outStream.GetBuffer(), 0, (int)outStream.Length);

                // The previous renderer is cleared before a new one is built from this SVG. That
                // SVG is also stored as the backup, and its full bitmap in UniformColor becomes
                // BitmapSelection.
                maskDocumentRenderer?.Clear();
                maskDocumentRenderer = Valdator.DIContainer.Instance.Get<IDocumentRendererFactory>().CreateSvgDocumentRenderer(base64);

                SetBackupSvgAsBase64(base64);

                BitmapSelection = maskDocumentRenderer.GetFullBitmap(UniformColor);
            }
        }
        /// <summary>
        /// Disposes the object free memory
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();

            // Releases the parsed drawing and the mask renderer after the base class cleanup.
            _document?.Dispose();
            _document = null;
            maskDocumentRenderer?.Clear();
            maskDocumentRenderer = null;
        }

        private bool IsModelValid()
        {
            // True only when the selection has a non-zero extent in both directions.
            return Math.Abs(SelectionRight - SelectionLeft) > 0 &&
                Math.Abs(SelectionBottom - SelectionTop) > 0;
        }

        private DxfLayout getLayout()
        {
            DxfLayout layout = null;

            // The layout whose name matches Layout exactly wins. Otherwise the model layout is
            // used when there is no active layout or the header asks to show model space, and the
            // active layout is used in all other cases.
            if (!string.IsNullOrEmpty(Layout))
            {
                foreach (var item in _document.Layouts)
                {
                    if (item.Name == Layout)
                    {
                        layout = item;
                        break;
                    }
                }
            }

            if (layout == null)
            {
                layout = _document.ActiveLayout == null ||
                    _document.Header.ShowModelSpace ? _document.ModelLayout : _document.ActiveLayout;
            }

            return layout;
        }
    }
}
