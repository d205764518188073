/*
 * Loads a DWG or DXF drawing into a DxfModel, renders the chosen layout to an SVG sized to
 * BitmapSize, and keeps the model-to-bitmap transform used for that render. CreateModel is the
 * central path: it gets the model from shared DwgFileContent or by decoding FileAsBase64, applies
 * DisabledLayers, computes bounds, derives pixel size and transform, draws, and passes the bytes
 * to CreateSvgModel. The stored transform lets the two selection methods convert rectangles
 * between model and bitmap coordinates. Invalidation, Fill, PrepareForBackgroundProcessing and
 * Dispose clear or copy that cached state.
 */
using Valdator.Drawing;
using Valdator.Math;
using log4net;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Xml.Linq;
using WW.Cad.Base;
using WW.Cad.Drawing;
using WW.Cad.IO;
using WW.Cad.Model;
using WW.Cad.Model.Entities;
using WW.Cad.Model.Objects;
using WW.Cad.Model.Tables;
using WW.Math;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoContract]
    public class Dwg : SvgBaseNode<Dwg>
    {
        private static readonly ILog s_log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Loaded drawing; when EmbeddedFileContentRef is set this is the DwgFileContent's cached
        /// model and is not disposed here.
        /// </summary>
        [NonSerialized]
        private DxfModel m_model;

        /// <summary>
        /// Model-to-bitmap transform from the last CreateModel; null means no render since creation
        /// or invalidation.
        /// </summary>
        [NonSerialized]
        private Matrix4D? m_to2DTransformFull;

        /// <summary>
        /// Layout the current SVG was rendered for, compared with Layout to decide whether
        /// CreateModel can skip work.
        /// </summary>
        [NonSerialized]
        private string? m_svgModelLayout;

        [NonSerialized]
        private DrawableBase? m_selectionSvgRenderer;

        public Dwg()
        {

        }

        public Dwg(string filename)
            : base(filename)
        {

        }

        [Browsable(false)]
        internal DxfModel Model => m_model;

        /// <summary>
        /// Deferred iterator: m_model is read when enumeration starts, so it yields nothing until a
        /// model is loaded or when the model has no layout collection.
        /// </summary>
        public override IEnumerable<string> AllLayouts
        {
            get
            {
                if (m_model != null)
                {
                    if (m_model.Layouts == null)
                        yield break;

                    foreach (var layout in m_model.Layouts)
                    {
                        yield return layout.Name;
                    }
                }
            }
        }

        /// <summary>
        /// Expects m_model to be loaded, as there is no null guard. An unknown name is disabled and
        /// model space is always enabled; a paper-space layout is enabled when it has usable
        /// extents or else an initialized plot area, the first two sources GetPaperSpaceBounds
        /// tries.
        /// </summary>
        public override bool IsDisabledLayoutItem(string layout)
        {
            var dxfLayout = m_model.Layouts.FirstOrDefault(e => e.Name == layout);
            if (dxfLayout == null)
                return true;

            if (!dxfLayout.PaperSpace)
                return false;

            if (HasUsableExtents(dxfLayout))
                return false;

            var options = SvgExportOptions.Default;
            return !dxfLayout.GetPlotAreaBounds(options.GetPlotArea).Initialized;
        }

        /// <summary>
        /// Enabled reflects the flags CreateModel last wrote into the model from DisabledLayers.
        /// </summary>
        public override IEnumerable<EmbeddedFileLayer> AllLayers
        {
            get
            {
                if (m_model != null)
                {
                    if (m_model.Layers == null)
                        yield break;

                    foreach (var layer in m_model.Layers)
                    {
                        yield return new EmbeddedFileLayer
                        {
                            Name = layer.Name,
                            Color = Valdator.Drawing.Color.FromArgb(layer.Color.Rgb),
                            Enabled = layer.Enabled
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Maps the model-space selection corners through the stored transform; Min and Abs
        /// normalize because the Y flip can put the transformed top below the bottom. Example:
        /// corners mapping to (10, 80) and (50, 20) give x 10, y 20, width 40, height 60.
        /// </summary>
        public override Rectangle2D? GetSelectionAreaInBitmapFullSpace()
        {
            Matrix4D transform;
            if (m_to2DTransformFull.HasValue)
                transform = m_to2DTransformFull.Value;
            else
            {
                s_log.Warn($"No to2D transform available for DWG {FileName}/{Layout}. Cannot calculate selection area in bitmap space. The transform should have been created when the model was created, so this indicates a bug in the logic that triggers model creation or in the logic that sets m_to2DTransformFull. FilterBitmapFailure will be set to true as a fallback, which will disable the filter but allow the DWG selection to be returned without trying to calculate the bitmap space area.");
                return null;
            }

            var p1 = new Point3D(SelectionLeft, SelectionTop, 0);
            var p2 = new Point3D(SelectionRight, SelectionBottom, 0);

            var topLeft = transform * p1;
            var bottomRight = transform * p2;

            return new Rectangle2D(
                (float)System.Math.Min(topLeft.X, bottomRight.X),
                (float)System.Math.Min(topLeft.Y, bottomRight.Y),
                (float)System.Math.Abs(topLeft.X - bottomRight.X),
                (float)System.Math.Abs(topLeft.Y - bottomRight.Y));
        }

        /// <summary>
        /// Inverts the render transform to turn bitmap pixels back into model coordinates; only X
        /// and Y are used, and without a transform it logs and returns leaving the selection as it
        /// was.
        /// </summary>
        public override void SetSelectionFromBitmapFullSpace(float left, float top, float right, float bottom)
        {
            Matrix4D transform;
            if (m_to2DTransformFull.HasValue)
                transform = m_to2DTransformFull.Value;
            else
            {
                s_log.Warn($"No to2D transform available for DWG {FileName}/{Layout}. Cannot calculate selection area in model space. The transform should have been created when the model was created, so this indicates a bug in the logic that triggers model creation or in the logic that sets m_to2DTransformFull. The selection will be set to the full bitmap area as a fallback, which is probably better than nothing, but may be confusing if the user is trying to select a specific area. Requested area: ({left}, {top}) - ({right}, {bottom}).");
                return;
            }

            var modelPoint1 = new Point3D((double)left, (double)top, 0.0);
            var modelPoint2 = new Point3D((double)right, (double)bottom, 0.0);

            var inverseTransform = transform.GetInverse();
            var p1 = inverseTransform * modelPoint1;
            var p2 = inverseTransform * modelPoint2;

            SetSelectionFromModelSpace(p1.X, p1.Y, p2.X, p2.Y);
        }

        /// <summary>
        /// Copies the transform only when other is a Dwg, so selection conversions can work here
        /// before this instance renders.
        /// </summary>
        public override void Fill(EmbeddedFile other)
        {
            base.Fill(other);

            var otherDwg = other as Dwg;
            if (otherDwg != null)
            {
                m_to2DTransformFull = otherDwg.m_to2DTransformFull;
            }
        }

        /// <summary>
        /// Clearing the transform and layout makes CreateModel's early-exit check fail, forcing a
        /// full re-render on its next call.
        /// </summary>
        protected override void InvalidateModel_Stage1()
        {
            m_to2DTransformFull = null;
            m_svgModelLayout = null;
            base.InvalidateModel_Stage1();
        }

        /// <summary>
        /// Takes the other Dwg's transform and disposes and drops any existing selection renderer.
        /// </summary>
        protected override void PrepareForBackgroundProcessing(EmbeddedFile other)
        {
            base.PrepareForBackgroundProcessing(other);

            var otherDwg = other as Dwg;
            if (otherDwg != null)
            {
                m_to2DTransformFull = otherDwg.m_to2DTransformFull;
            }

            m_selectionSvgRenderer?.Dispose();
            m_selectionSvgRenderer = null;
        }

        /// <summary>
        /// The work runs under a lock on the model because the same DxfModel can be shared through
        /// DwgFileContent, and the layer Enabled flags written here belong to that shared state.
        /// </summary>
        public override void CreateModel()
        {
            // Reuse the previous render only when all three cached pieces exist and the SVG was
            // built for the layout now requested.
            if (HasSvgModel && m_model != null && m_to2DTransformFull != null && m_svgModelLayout == Layout)
                return;

            if (EmbeddedFileContentRef != null)
            {
                m_model = ((DwgFileContent)EmbeddedFileContentRef).GetOrCreateModel();
            }
            else
            {
                // Without shared content the model is decoded here and owned by this instance,
                // which is why Dispose releases it only in this case.
                using (var memstream = new MemoryStream(Convert.FromBase64String(FileAsBase64)))
                {
                    var ext = Path.GetExtension(FileName);
                    if (string.IsNullOrEmpty(ext))
                        throw new System.NotSupportedException("DWG file has no extension");
                    // Only .dwg and .dxf, in any letter case, are accepted; .dxf goes to DxfReader
                    // and .dwg to DwgReader.
                    if (!ext.Equals(".dwg", StringComparison.OrdinalIgnoreCase) &&
                        !ext.Equals(".dxf", StringComparison.OrdinalIgnoreCase))
                    {
                        throw new System.NotSupportedException("Unsupported DWG file extension: " + ext);
                    }

                    m_model = ext.Equals(".dxf", StringComparison.OrdinalIgnoreCase) ? DxfReader.Read(memstream) : DwgReader.Read(memstream);
                }
            }

            using (var memstream = new MemoryStream())
            {
                lock (m_model)
                {
                    var options = SvgExportOptions.Default;
                    // Alpha 0 gives a transparent background.
                    options.GraphicsConfig.BackColor = WW.Drawing.ArgbColor.FromArgb(0, WW.Drawing.ArgbColors.White);

                    var layout = GetActiveLayout();

                    foreach (var l in m_model.Layers)
                    {
                        // With no DisabledLayers every layer is enabled; otherwise a layer is off
                        // only if its exact name is listed.
                        l.Enabled = DisabledLayers == null || !DisabledLayers.Contains(l.Name);
                    }

                    Bounds3D? bounds = null;
                    // Use extents for model layout
                    if (!layout.PaperSpace)
                    {
                        var calc = new BoundsCalculator();
                        calc.GetBounds(m_model);
                        bounds = calc.Bounds;
                    }
                    else
                    {
                        bounds = GetPaperSpaceBounds(m_model, layout, options);
                    }

                    // Each extent is clamped to a tiny positive value so a flat or empty drawing
                    // cannot divide by zero. The longer side gets BitmapSize pixels and the other
                    // is scaled and rounded up: BitmapSize 1000 with bounds 400 by 100 gives 1000
                    // by 250; equal sides take the else branch and give a square.
                    var width = System.Math.Max(0.000001, System.Math.Abs(bounds.Max.X - bounds.Min.X));
                    var height = System.Math.Max(0.000001, System.Math.Abs(bounds.Max.Y - bounds.Min.Y));
                    var fWidth = 100;
                    var fHeight = 100;
                    if (width > height)
                    {
                        fWidth = BitmapSize;
                        fHeight = (int)System.Math.Ceiling((BitmapSize * height) / width);
                    }
                    else
                    {
                        fWidth = (int)System.Math.Ceiling((BitmapSize * width) / height);
                        fHeight = BitmapSize;
                    }

                    var writer = new SvgExporter(memstream, fWidth, fHeight);

                    // SetLayout receives the resolved name, which differs from Layout when Layout
                    // was empty or unmatched; SelectionSvgAsBase64 is captured and written back so
                    // it is unchanged once SetLayout returns.
                    var selectionPng = SelectionSvgAsBase64;
                    SetLayout(layout.Name);
                    SelectionSvgAsBase64 = selectionPng;

                    // First we need to determine the transform matrix
                    var dxfTransform = DxfUtil.GetScaleTransform(bounds.Corner1, bounds.Corner2, bounds.Center, new Point3D(0, fHeight, 0.0), new Point3D(fWidth, 0, 0), new Point3D(fWidth / 2, fHeight / 2, 0.0));

                    // The transform pairs the bounds' first corner with bitmap (0, fHeight), the
                    // second with (fWidth, 0) and the centre with the integer-halved midpoint,
                    // flipping Y; it and the layout name serve the selection conversions and the
                    // early-exit check.
                    m_to2DTransformFull = dxfTransform;
                    m_svgModelLayout = layout.Name;

                    // Then we draw with that transform
                    if (layout == null || !layout.PaperSpace)
                    {
                        // Model space renders the whole model with the transform; paper space uses
                        // the layout overload at scale 1.0.
                        writer.Draw(m_model, options.GraphicsConfig, dxfTransform);
                    }
                    else
                    {
                        writer.Draw(m_model, layout, null, options.GraphicsConfig, dxfTransform, 1.0);
                    }

                    var data = memstream.ToArray();
                    // Only the first 12 hex characters of the SVG's SHA-256 are logged, and
                    // disabled layers are sorted so the same set always logs identically.
                    var contentHash = Convert.ToHexString(System.Security.Cryptography.SHA256.HashData(data)).Substring(0, 12);
                    var disabledLayersDebug = DisabledLayers == null ? string.Empty : string.Join(",", DisabledLayers.OrderBy(l => l));
                    s_log.Debug($"DWG create {Path.GetFileName(FileName)}/{layout.Name}: entities={m_model.Entities.Count:N0}, size={(data.Length / (1024.0 * 1024.0)):F2} MB, bitmap={fWidth}x{fHeight}, contentHash={contentHash}, disabledLayers=[{disabledLayersDebug}]");

                    CreateSvgModel(data);
                }
            }
        }

        /// <summary>
        /// Shared content models are left to DwgFileContent.ReleaseCachedResources; this instance
        /// only drops its reference.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();

            if (EmbeddedFileContentRef == null)
            {
                m_model?.Dispose();
            }
            m_model = null;
            m_to2DTransformFull = null;
            m_svgModelLayout = null;
            m_selectionSvgRenderer?.Dispose();
            m_selectionSvgRenderer = null;
        }

        /// <summary>
        /// True only when the selection has non-zero extent in both directions; the sign of each
        /// difference does not matter.
        /// </summary>
        private bool HasValidSelection()
        {
            return System.Math.Abs(this.SelectionRight - this.SelectionLeft) > 0.0
                && System.Math.Abs(this.SelectionBottom - this.SelectionTop) > 0.0;
        }

        /// <summary>
        /// Tries three sources in turn: the layout's stored extents, then its plot area flattened
        /// to Z 0, then the bounds of content drawn in that layout, returned as computed.
        /// </summary>
        internal static Bounds3D GetPaperSpaceBounds(DxfModel model, DxfLayout layout, SvgExportOptions options)
        {
            var bounds = new Bounds3D();

            if (HasUsableExtents(layout))
            {
                bounds.Update(layout.MinExtents);
                bounds.Update(layout.MaxExtents);
                return bounds;
            }

            s_log.Info($"DXF layout '{layout.Name}' has invalid extents ({layout.MinExtents}, {layout.MaxExtents}); falling back to plot area bounds");
            var plotBounds = layout.GetPlotAreaBounds(options.GetPlotArea);
            if (plotBounds.Initialized)
            {
                bounds.Update(new Point3D(plotBounds.Min.X, plotBounds.Min.Y, 0));
                bounds.Update(new Point3D(plotBounds.Max.X, plotBounds.Max.Y, 0));
                return bounds;
            }

            s_log.Warn($"DXF layout '{layout.Name}' has invalid paper space extents and invalid plot area; falling back to model content bounds");
            var calc = new BoundsCalculator();
            calc.GetBounds(model, layout);
            return calc.Bounds;
        }

        /// <summary>
        /// Requires strictly positive width and height: Min (0, 0) with Max (420, 297) passes, Max
        /// (0, 297) fails.
        /// </summary>
        private static bool HasUsableExtents(DxfLayout layout)
        {
            return layout.MaxExtents.X > layout.MinExtents.X
                && layout.MaxExtents.Y > layout.MinExtents.Y;
        }

        /// <summary>
        /// Matches Layout exactly and case-sensitively. With no match it uses model space when the
        /// file has no active layout or its header asks to show model space, otherwise the file's
        /// active layout.
        /// </summary>
        private DxfLayout GetActiveLayout()
        {
            DxfLayout? layout = null;
            if (!string.IsNullOrEmpty(Layout))
            {
                foreach (var l in m_model.Layouts)
                {
                    if (l.Name == Layout)
                    {
                        layout = l;
                        break;
                    }
                }
            }

            layout ??= m_model.ActiveLayout == null || m_model.Header.ShowModelSpace ? m_model.ModelLayout : m_model.ActiveLayout;
            return layout;
        }
    }
}
