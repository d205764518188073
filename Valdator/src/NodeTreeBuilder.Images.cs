using Valdator.Drawing;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;

public sealed partial class NodeTreeBuilder
{
    private NodeTreeBuilder(ITextStore textStore) : base(textStore)
    {
        brushFactory = ServiceHost.GetServiceLocator().GetRequiredService<IBrushFactory>();
    }

    private sealed partial class SymbolClosure
    {
        /// <summary>
        /// The picture of the item's symbol: the node's world area at 3.5 times, plus 8 pixels of
        /// margin, with the node drawn around the centre. It is cached by symbol name, so the
        /// first node drawn for a name fixes the picture for every later item of that name.
        /// </summary>
        public IMatrix ResolveImage(Node node)
        {
            if (!matrixCache.TryGetValue(symbolName, out IMatrix image))
            {
                const float scale = 3.5f;
                var area = node.WorldArea;
                RasterImage2 bitmap = owner.brushFactory.CreateBitmapSized((int)(area.Width * scale + 0.5f) + 8, (int)(area.Height * scale + 0.5f) + 8);
                using (Canvas2 canvas = owner.brushFactory.CreateCanvasForBitmap(bitmap))
                {
                    canvas.Clear(Color.Transparent);
                    canvas.Translate(bitmap.GetWidth() / 2, bitmap.GetHeight() / 2);
                    canvas.Scale(scale, scale);
                    using (INodeRenderer renderer = RendererRegistry.GetInstance().GetNodeRenderer(node))
                    {
                        renderer.RenderNode(canvas, Color.Black, DrawMode.Grondplan, false, null, null, null, ServiceHost.GetServiceLocator().GetRequiredService<IRenderPalette>());
                    }
                }

                image = bitmap;
                matrixCache.Add(symbolName, image);
            }

            return image;
        }
    }
}
