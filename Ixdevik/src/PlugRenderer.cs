/*
 * Draws a plug as a filled bar spanning the node's full width, 1.5 high and centred on the origin.
 * It changes the connection in-point only for Contactdoos parents.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Stekker))]
internal sealed class PlugRenderer : NodeRenderer<Stekker>
{
    public override void Render(
        IGraphics graphics,
        Color color,
        NodeRenderContext context, bool isSelected,
        float? dimension,
        GrondplanNodeAdresPlaatsing? adresplaatsing,
        RendererOptions options,
        IDrawingResources resources)
    {
        IBrush solidBrush = resources.GetSolidBrush(color);
        graphics.FillRectangle(solidBrush, -Node.Width / 2f, -1.5f / 2, Node.Width, 1.5f);
    }

    public override Vector2D? GetConnectionlineInpointWhenConnectingToParent(Node parentNode)
    {
        // Under a Contactdoos parent the in-point is null. Every other parent uses the base
        // class's in-point.
        if (parentNode is Contactdoos) return null;

        return base.GetConnectionlineInpointWhenConnectingToParent(parentNode);
    }
}
