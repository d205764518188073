using Valdator.Drawing;
using Valdator.Ixdevik;

/// <summary>
/// The builder's drawing services and the pictures of its lines' symbols.
/// </summary>
public sealed partial class NodeTreeBuilder
{
    /// <summary>
    /// Pixels per world unit of a symbol's picture.
    /// </summary>
    private const float SymbolScale = 3.5f;

    /// <summary>
    /// The drawing factory is the program's own, taken from its services.
    /// </summary>
    public NodeTreeBuilder(ITextStore textStore) : base(textStore)
    {
        brushFactory = ServiceHost.GetServiceLocator().GetRequiredService<IBrushFactory>();
    }

    /// <summary>
    /// The node drawn in black as on the floor plan, centred in a picture of its world area plus
    /// a 4-pixel margin on each side, with the program's palette.
    /// </summary>
    private IMatrix DrawSymbol(Valdator.Ixdevik.Model.Node node)
    {
        IRenderPalette palette = ServiceHost.GetServiceLocator().GetRequiredService<IRenderPalette>();
        var area = node.WorldArea;
        RasterImage2 image = brushFactory.CreateBitmapSized((int)(area.Width * SymbolScale + 0.5f) + 8, (int)(area.Height * SymbolScale + 0.5f) + 8);
        using (Canvas2 canvas = brushFactory.ReadMatrix(image))
        using (INodeRenderer renderer = RendererRegistry.GetInstance().GetNodeRenderer(node))
        {
            canvas.Translate(image.GetRowCount() / 2f, image.GetColumnCount() / 2f);
            canvas.Scale(SymbolScale, SymbolScale);
            renderer.RenderNode(canvas, Color.Black, NodeRenderContext.Grondplan, false, null, null, null, palette);
        }
        return image;
    }

    private sealed partial class SymbolClosure
    {
        /// <summary>
        /// The symbol is drawn once, from the first node asked for, and its picture is shared by
        /// every builder.
        /// </summary>
        public IMatrix ResolveImage(Valdator.Ixdevik.Model.Node node)
        {
            if (!matrixCache.TryGetValue(symbolName, out IMatrix image))
            {
                image = owner.DrawSymbol(node);
                matrixCache.Add(symbolName, image);
            }
            return image;
        }
    }
}
