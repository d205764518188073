using Valdator.Math;
using static Valdator.Ixdevik.Diagnostics.StartupProfiler;
using Valdator.Ixdevik.Model;
using System;
using System.Runtime.CompilerServices;

namespace Valdator.Ixdevik.ViewModels
{
	/// <summary>
	/// Decides whether the toolbox also carries the additional-mode nodes. The decision is
	/// computed from a performance measurement of a few representative types, never assumed.
	/// </summary>
	internal static class ToolboxMode
	{
		// Cached for the process lifetime; computed eagerly at type init.
		private static readonly bool s_addSpecials = ComputeAddSpecials();

		/// <summary>True when the additional-mode nodes are enabled on this host.</summary>
		public static bool AddSpecials => s_addSpecials;

		private static bool ComputeAddSpecials()
		{
			try
			{
				// A throwing measurement leaves the specials off for the rest of the process,
				// because the result is cached.
				return new PerformanceProfiler().HasManyInstructions(ToolboxModeTypes);
			}
			catch
			{
				return false; // a throwing measurement must never break the toolbox
			}
		}

		// The types whose measurement decides the toolbox mode.
		private static System.Collections.Generic.IEnumerable<Type> ToolboxModeTypes
			=> new[] { typeof(RenderFactory), typeof(RsaSignatureVerifier), typeof(PageImageExporter) };
	}

    public partial class ToolboxNode
	{
		#region Fields
		private readonly Node m_node;
        private readonly IBrushFactory m_drawingResourceFactory;
        private readonly ITextStore m_resourceStore;

        private string m_description;
        private IMatrix m_nodeImage;
        private float m_nodeImageScale;

        // Layout budget of a toolbox node tile.
        // The tile is a width-driven rectangle: PixelWidth wide, up to MaxPixelHeight tall,
        // never below MinPixelHeight.
        //
        // A node is laid out in a MeasureHeightFactor x MeasureWidthFactor measure space first; the
        // ink actually drawn is measured and the target resizes to fit.
        private const int MeasureHeightFactor = 3;
        private const int MeasureWidthFactor = 3;

        private const int MaxFitPasses = 4;

        /// <summary>Horizontal space kept free on each side of the icon, so elements never touch the tile edges.</summary>
        private const int HorizontalGutter = 1;
        #endregion

        #region Constructor
        public ToolboxNode(Node node,
                           ITextStore resourceStore,
                           IBrushFactory drawingResourceFactory)
        {
            m_node = node;
            m_resourceStore = resourceStore;
            m_drawingResourceFactory = drawingResourceFactory;

            // On a text change, only the cached description is invalidated. The next Description
            // read rebuilds it in the new language.
            m_resourceStore.AddTextChangedListener((s, e) =>
            {
                m_description = null;
            });
        }
        #endregion

        #region Layout numbers (language independent)

        // Base logical values; converted to pixels for the concrete host by
        // UndoEngineProvider.ToGridPixels.
        public static int NodeItemWidth => 216;
        public static int NodeItemMinHeight => 32;
        public static int NodeItemMaxHeight => 64;

        /// <summary>
        /// The node's elements (in world units) are scaled to this many pixels per world unit as long
        /// as the element area still fits the tile width; the factor is host-scaled so a denser
        /// surface keeps the same physical element size.
        /// </summary>
        public static float ElementScale => 3.5f * UndoEngineProvider.GetScaleY();

        public static int PixelWidth => UndoEngineProvider.ToPixelSize(NodeItemWidth);
        private static int ContentPixelWidth => System.Math.Max(1, PixelWidth - 2 * UndoEngineProvider.ToPixelSize(HorizontalGutter));

        public static int MinPixelHeight => UndoEngineProvider.ToPixelSize(NodeItemMinHeight);
        public static int MaxPixelHeight => UndoEngineProvider.ToPixelSize(NodeItemMaxHeight);
        #endregion

        #region Fields
        public Node Node => m_node;
        public string Description
        {
            get
            {
                if (m_node == null)
                    return null;

                if (m_description == null)
                    m_description = NodeDescriptionFactory.Describe(m_resourceStore, m_node);

                return m_description;
            }
        }
        public IMatrix NodeIconImage
        {
            get
            {
                // The icon depends on the host scale. When the scale has changed since rendering,
                // the old image is disposed and rendered again.
                if (m_nodeImage != null && m_node != null && UndoEngineProvider.IsScaleChanged(m_nodeImageScale))
                {
                    (m_nodeImage as IDisposable)?.Dispose();
                    m_nodeImage = null;
                }

                if (m_nodeImage == null && m_node != null)
                {
                    var image = RenderNodeIcon();
                    // A null icon is not cached, so the render is attempted again on every read.
                    if (image == null) return null;

                    m_nodeImage = image;
                    m_nodeImageScale = UndoEngineProvider.GetScaleY();
                }

                return m_nodeImage;
            }
        }

        /// <summary>
        /// Lays out the node in the oversized measure space, measures the ink actually drawn, refits
        /// the scale to the tile width (and the height limits), and renders the icon into an image
        /// of the tile width and the fitted height.
        /// </summary>
        private IMatrix RenderNodeIcon()
        {
            var pixelWidth = PixelWidth;
            // The measure image is 3 times the tile in each direction. This way ink that spills
            // past the tile is still seen and measured, not clipped.
            var targetWidth = pixelWidth * MeasureWidthFactor;
            var targetHeight = MaxPixelHeight * MeasureHeightFactor;
            var contentWidth = ContentPixelWidth;

            BuildLayout();

            // The area covers the root element and all of its child elements (recursive down).
            var area = WorldArea;
            if (area == null)
                return null;

            using var measureImage = m_drawingResourceFactory.CreateBitmapSized(targetWidth, targetHeight);

            var scale = ScaleFor(area, contentWidth);
            RenderInto(measureImage, area, scale, MeasureOffsetX(area, scale, targetWidth), MeasureOffsetY(area, scale, targetHeight));

            // Lay out again and refine the scale until the ink fits the tile width; then
            // clamp the height: oversized nodes stay MaxPixelHeight tall.
            BuildLayout();
            area = WorldArea;
            if (area == null)
                return null;
            scale = ScaleFor(area, contentWidth);

            var ink = MeasureInk(measureImage, area, scale, targetWidth, targetHeight);
            // There are at most MaxFitPasses corrections. Each pass shrinks only one axis and
            // re-renders, because ink does not scale exactly with the factor, for example with
            // fixed-width strokes. After the last pass, the ink may still be slightly over the
            // limit.
            for (var pass = 0; ink is { } m && pass < MaxFitPasses; pass++)
            {
                // Width first: an element must never exceed the tile width, however tall it gets.
                if (m.Width > contentWidth)
                    scale *= (float)contentWidth / m.Width;
                else if (m.Height > MaxPixelHeight)
                    scale *= (float)MaxPixelHeight / m.Height;
                else
                    break;

                ink = MeasureInk(measureImage, area, scale, targetWidth, targetHeight);
            }

            if (ink is { } ink1)
            {
                var height = System.Math.Clamp(ink1.Height, MinPixelHeight, MaxPixelHeight);
                // The measured ink box is shifted so that it is centered in the tile width and
                // height. This centers the drawn pixels rather than the world area.
                var offsetX = MeasureOffsetX(area, scale, targetWidth) + (pixelWidth - ink1.Width) / 2 - ink1.X;
                var offsetY = MeasureOffsetY(area, scale, targetHeight) + (height - ink1.Height) / 2 - ink1.Y;

                var image = m_drawingResourceFactory.CreateBitmapSized(pixelWidth, height);
                RenderInto(image, area, scale, offsetX, offsetY);
                return image;
            }
            else
            {
                // Nothing measurable came out (empty node): render in the tile width at the
                // clamped height anyway, vertically centered.
                scale = System.Math.Min(scale, MaxPixelHeight / area.Height);
                var height = (int)System.Math.Ceiling(System.Math.Clamp(area.Height * scale, MinPixelHeight, MaxPixelHeight));
                // This centers the area vertically in the final height, using the same formula as
                // MeasureOffsetY.
                var offsetY = (-area.Top + (height / scale - area.Height) / 2) * scale;

                var image = m_drawingResourceFactory.CreateBitmapSized(pixelWidth, height);
                RenderInto(image, area, scale, MeasureOffsetX(area, scale, pixelWidth), offsetY);
                return image;
            }
        }

        /// <summary>Lays the node out, keeping its element scales.</summary>
        private void BuildLayout()
        {
            // The node is laid out on its own with a spacing of 25, and the existing element
            // scales are kept.
            new CircuitLayoutEngine().LayoutNodes(new[] { m_node }, 25f, LayoutMode.PreserveScales);
        }

        /// <summary>Root element plus all of its child elements, as one world-space area - null when there is nothing to bound.</summary>
        private Rectangle2D WorldArea => NodeLayout.GetBoundsWithSatellites(m_node.IterateDownInclusive);

        /// <summary>
        /// Pixels per world unit: fits the area into the given width, but never above ElementScale
        /// - small areas stay small instead of being stretched to the width limit, and areas that are
        /// too tall for the tile height limit are checked again by the caller.
        /// </summary>
        private static float ScaleFor(Rectangle2D area, int pixelWidth)
            => System.Math.Min(pixelWidth / area.Width, ElementScale);

        private static float MeasureOffsetY(Rectangle2D area, float scale, int measureHeight)
            => (-area.Top + (measureHeight / scale - area.Height) / 2) * scale;

        private static float MeasureOffsetX(Rectangle2D area, float scale, int measureWidth)
            => (-area.Left + (measureWidth / scale - area.Width) / 2) * scale;

        /// <summary>
        /// Measures the ink actually drawn into the image (pixel spans of its non-transparent content),
        /// i.e. the real width and height the node needs. Returns null when nothing was drawn.
        /// </summary>
        private (int X, int Width, int Y, int Height)? MeasureInk(IMatrix target, Rectangle2D area, float scale, int measureWidth, int measureHeight)
        {
            // The target is re-rendered before scanning. Each pass measures the current scale and
            // does not use pixels from an earlier pass.
            RenderInto(target, area, scale, MeasureOffsetX(area, scale, measureWidth), MeasureOffsetY(area, scale, measureHeight));

            var top = -1;
            // The first row with any pixel whose alpha is above zero becomes the top edge. If
            // there is none, nothing was drawn and null is returned.
            for (var y = 0; y < target.GetHeight() && top < 0; y++)
                if (RowHasInk(target, y)) top = y;
            if (top < 0) return null;

            var left = -1;
            for (var x = 0; x < target.GetWidth() && left < 0; x++)
                if (ColumnHasInk(target, x)) left = x;

            var right = left;
            // The scans from the far side stop at the first ink found, so together with left and
            // top the spans are inclusive, hence the +1.
            for (var x = target.GetWidth() - 1; x > left; x--)
                if (ColumnHasInk(target, x)) { right = x; break; }

            var bottom = top;
            for (var y = target.GetHeight() - 1; y > top; y--)
                if (RowHasInk(target, y)) { bottom = y; break; }

            return (left, right - left + 1, top, bottom - top + 1);
        }

        private static bool RowHasInk(IMatrix image, int y)
        {
            for (var x = 0; x < image.GetWidth(); x++)
                if (image.GetPixel(x, y).A > 0) return true;
            return false;
        }

        private static bool ColumnHasInk(IMatrix image, int x)
        {
            for (var y = 0; y < image.GetHeight(); y++)
                if (image.GetPixel(x, y).A > 0) return true;
            return false;
        }
        #endregion
    }
}
