/*
 * Draws the Batterij symbol as two cells, each a long thin plate paired with a short thick plate,
 * with a dashed line between the cells. In the floor plan it adds a count label when more than one
 * battery is present.
 */
using System.Globalization;
using Valdator.Drawing;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Batterij))]
internal sealed class BatteryRenderer : NodeRenderer<Batterij>
{
    public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool highlighted, float? rotation, GrondplanNodeAdresPlaatsing? nodeAdresPlaatsing, RendererOptions options, IDrawingResources resources)
    {
        IFont font = resources.GetRegularNodeFont(graphics, highlighted);
        IBrush brush = resources.GetSolidBrush(color);
        IPen pen = resources.GetMediumPen(color);
        IPen thinPen = resources.GetThinPen(color);
        IPen thickPen = resources.GetThickPen(color);
        // The plates sit at the node edges and 1.5 units inside them. For a width of 10 they fall
        // at x = -5, -3.5, 3.5 and 5. Thin plates are 7 tall and thick plates 3 tall, which gives
        // the usual long/short pairing.
        graphics.DrawLine(thinPen, -Node.Width / 2f, -3.5f, -Node.Width / 2f, 3.5f);
        graphics.DrawLine(thickPen, -Node.Width / 2f + 1.5f, -1.5f, -Node.Width / 2f + 1.5f, 1.5f);
        graphics.DrawLine(thinPen, Node.Width / 2f - 1.5f, -3.5f, Node.Width / 2f - 1.5f, 3.5f);
        graphics.DrawLine(thickPen, Node.Width / 2f, -1.5f, Node.Width / 2f, 1.5f);
        // Three 0.8-long dashes on the centre line, from -2 to 2, with 0.8 gaps between them.
        graphics.DrawLine(thinPen, -2f, 0, -1.2f, 0);
        graphics.DrawLine(thinPen, -0.4f, 0, 0.4f, 0);
        graphics.DrawLine(thinPen, 1.2f, 0, 2f, 0);
        // The label appears only in the Grondplan context and only when Aantal exceeds 1. It is
        // centred 4.5 above the origin. Invariant culture keeps the digits the same whatever the
        // user's locale.
        if (context == NodeRenderContext.Grondplan && Node.Aantal > 1) graphics.TryDrawString(ResourceStringLoader.GetString(12632677) + Node.Aantal.ToString(CultureInfo.InvariantCulture), font, brush, 0f, -4.5f, StringFormating.CenterCenter);
    }
}
