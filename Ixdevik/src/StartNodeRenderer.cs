/*
 * Draws a start node with only the base renderer's drawing and returns null as its connection
 * out-point for every child.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(StartNode))]
internal sealed class StartNodeRenderer : NodeRenderer<StartNode>
{
    public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool metDetails, float? towerWidth, GrondplanNodeAdresPlaatsing? adresLigging, RendererOptions options, IDrawingResources resources)
    {
        base.Render(graphics, color, context, metDetails, towerWidth, adresLigging, options, resources);
    }
    public override Vector2D? GetConnectionlineOutpointWhenConnectingToChild(Node child)
    {
        return null;
    }
}
