/*
 * Draws the Verwarmingstoestel symbol as an outer rectangle with a hatched inner rectangle. The
 * inner rectangle's size depends on the Accumulatie and Ventilator flags, and two small circles
 * are added when both flags are Ja. The address is drawn last.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Verwarmingstoestel))]
internal sealed class HeaterRenderer : NodeRenderer<Verwarmingstoestel>
{
    public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool highlighted, float? rotation, GrondplanNodeAdresPlaatsing? nodeAdresPlaatsing, RendererOptions options, IDrawingResources resources)
    {
        IPen pen = resources.GetMediumPen(color);
        IPen thinPen = resources.GetThinPen(color);
        IBrush brush = resources.GetSolidBrush(color);
        // By default the hatch fills the whole body, and the second DrawRectangle retraces the
        // outer outline.
        Rectangle2D rectangle = new Rectangle2D(-Node.Width / 2f, -Node.Height / 2f, Node.Width, Node.Height);
        if (Node.Accumulatie == JaNee.Ja)
        {
            // With both flags set, the hatch is a strip 4 tall on the left half. For a width of 10
            // it runs from x = -4 to -0.5, leaving room for the two circles on the right. With
            // Accumulatie only, the hatch is inset 1.5 sideways and 1 vertically.
            if (Node.Ventilator == JaNee.Ja) rectangle = new Rectangle2D(-Node.Width / 2f + 1, -2, Node.Width / 2f - 1.5f, 4);
            else rectangle = new Rectangle2D(-Node.Width / 2f + 1.5f, -Node.Height / 2f + 1, Node.Width - (2f * 1.5f), Node.Height - (2f * 1f));
        }
        graphics.DrawRectangle(pen, -Node.Width / 2f, -Node.Height / 2f, Node.Width, Node.Height);
        graphics.DrawRectangle(pen, rectangle.Left, rectangle.Top, rectangle.Width, rectangle.Height);
        // Vertical lines are spaced 1 apart, starting at the left edge. The right edge is
        // excluded, and the rectangle outline covers it.
        for (float x = rectangle.Left; x < rectangle.Right; x++)
        {
            graphics.DrawLine(thinPen, x, rectangle.Top, x, rectangle.Bottom);
        }
        if (Node.Accumulatie == JaNee.Ja && Node.Ventilator == JaNee.Ja)
        {
            // Two 3-wide circles centred at x = 2 and x = 5, placed side by side at the centre
            // height.
            graphics.DrawEllipse(thinPen, 0.5f, -1.5f, 3f, 3f);
            graphics.DrawEllipse(thinPen, 3.5f, -1.5f, 3f, 3f);
        }
        RenderAdres(Node, graphics, color, context, highlighted, rotation, nodeAdresPlaatsing, options, resources);
    }
}
