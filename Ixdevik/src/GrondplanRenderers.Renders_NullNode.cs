/*
 * Renderer for NullNode that draws nothing. It overrides the connection in-point to return null
 * for every parent instead of the base class's result.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(NullNode))]
internal sealed class NullNodeRenderer : NodeRenderer<NullNode>
{
    public override void Render(
        IGraphics graphics,
        Color color,
        NodeRenderContext context,
        bool isSelected,
        float? dimension,
        GrondplanNodeAdresPlaatsing? adresplaatsing,
        RendererOptions options,
        IDrawingResources resources) { }

    public override Vector2D? GetConnectionlineInpointWhenConnectingToParent(Node parentNode)
    {
        return null;
    }
}
