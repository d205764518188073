using System.Collections.ObjectModel;
using Valdator.Drawing;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.ViewModels
{
    public partial class GrondplanToolBoxNodeElement
    {
        /// <summary>
        /// The tile picture of the node's floor-plan symbol: rendered once in a measure image three times the
        /// tile, its ink measured, shrunk (at most MaxFitPasses times) until it fits the tile, and then drawn
        /// with its ink centred. Symbols already placed as often as the diagram holds them are drawn grey.
        /// </summary>
        private IMatrix RenderToBitmap()
        {
            Node node = this.Node?.NodeForSituatieschema ?? this.Node;
            if (node == null)
            {
                return null;
            }

            IBrushFactory factory = ServiceHost.GetServiceLocator().GetRequiredService<IBrushFactory>();
            Valdator.Math.Size2D size = this.PixelSize;
            int width = System.Math.Max(1, (int)System.Math.Ceiling(size.Width));
            int height = System.Math.Max(1, (int)System.Math.Ceiling(size.Height));
            float scale = Definitions.NodeRenderScale * UndoEngineProvider.GetScaleY();

            int measureWidth = width * MeasureWidthFactor;
            int measureHeight = height * MeasureHeightFactor;
            float centreX = measureWidth / 2f;
            float centreY = measureHeight / 2f;
            (int X, int Width, int Y, int Height)? ink;
            using (RasterImage2 measure = factory.CreateBitmapSized(measureWidth, measureHeight))
            {
                ink = MeasureInk(measure, node, scale, centreX, centreY);
                for (int pass = 0; ink is { } m && pass < MaxFitPasses; pass++)
                {
                    int roomX = width - 2 * InkPadding;
                    int roomY = height - 2 * InkPadding;
                    if (m.Width <= roomX && m.Height <= roomY)
                    {
                        break;
                    }

                    scale *= System.Math.Min((float)roomX / m.Width, (float)roomY / m.Height);
                    ink = MeasureInk(measure, node, scale, centreX, centreY);
                }
            }

            RasterImage2 image = factory.CreateBitmapSized(width, height);
            if (ink is { } i)
            {
                // The origin moves by as much as the ink's centre lies off the tile's centre.
                float originX = centreX - (i.X + i.Width / 2f) + width / 2f;
                float originY = centreY - (i.Y + i.Height / 2f) + height / 2f;
                RenderInto(image, node, scale, originX, originY);
            }

            return image;
        }

        /// <summary>Clears the target and draws the node's symbol with its origin at (dx, dy), scale pixels per unit.</summary>
        private void RenderInto(IMatrix target, Node node, float scale, float dx, float dy)
        {
            IBrushFactory factory = ServiceHost.GetServiceLocator().GetRequiredService<IBrushFactory>();
            using Canvas2 canvas = factory.CreateCanvasForBitmap(target);
            canvas.Clear(Color.Transparent);
            canvas.Translate(dx, dy);
            canvas.Scale(scale, scale);
            using INodeRenderer renderer = RendererRegistry.GetInstance().GetNodeRenderer(node);
            renderer?.RenderNode(canvas, this.IsPlaceable ? Color.Black : Color.Gray, DrawMode.Grondplan, false, null, null, null,
                ServiceHost.GetServiceLocator().GetRequiredService<IRenderPalette>());
        }
    }

    public partial class GrondplanToolBoxTwoPointElement
    {
        private const int MaxTileWidth = 140;
        private const int MaxTileHeight = 64;

        /// <summary>
        /// The tile picture of a figure template: its image scaled down (never up) to fit 140 x 64 units at the
        /// current scale, proportions kept.
        /// </summary>
        private static IMatrix RenderToBitmap(Figuur figure)
        {
            IMatrix source = figure?.Image;
            if (source == null || source.GetWidth() <= 0 || source.GetHeight() <= 0)
            {
                return null;
            }

            float s = UndoEngineProvider.GetScaleY();
            float fit = System.Math.Min(1f, System.Math.Min(MaxTileWidth * s / source.GetWidth(), MaxTileHeight * s / source.GetHeight()));
            int width = System.Math.Max(1, (int)(source.GetWidth() * fit));
            int height = System.Math.Max(1, (int)(source.GetHeight() * fit));

            IBrushFactory factory = ServiceHost.GetServiceLocator().GetRequiredService<IBrushFactory>();
            RasterImage2 image = factory.CreateBitmapSized(width, height);
            using (Canvas2 canvas = factory.CreateCanvasForBitmap(image))
            {
                canvas.Clear(Color.Transparent);
                canvas.DrawBitmap(source, 0f, 0f, width, height);
            }

            return image;
        }
    }
}
