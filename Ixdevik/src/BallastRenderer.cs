/*
 * Draws the Voorschakelapparaat symbol as two concentric rectangles centred on the node origin: an
 * outer 10 by 6 outline in the medium pen and an inner 7 by 3 outline in the thin pen.
 */
using Valdator.Drawing;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Voorschakelapparaat))]
internal sealed class BallastRenderer : NodeRenderer<Voorschakelapparaat>
{
    public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool highlighted, float? rotation, GrondplanNodeAdresPlaatsing? nodeAdresPlaatsing, RendererOptions options, IDrawingResources resources)
    {
        IPen pen = resources.GetMediumPen(color);
        IPen thinPen = resources.GetThinPen(color);
        // Both rectangles use fixed sizes, so the symbol does not scale with Node.Width or
        // Node.Height. It draws no text and no address.
        graphics.DrawRectangle(pen, -5f, -3f, 10f, 6f);
        graphics.DrawRectangle(thinPen, -3.5f, -1.5f, 7f, 3f);
    }
}
