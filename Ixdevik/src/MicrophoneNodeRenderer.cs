/*
 * Draws the microphone node symbol: a circle with a vertical line along its right edge. When
 * Selectief is Ja, four thin strokes are added to the right of that line. On the floor plan, a
 * count above one adds an "xN" label, and the address is drawn last through the base RenderAdres.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;
using System.Globalization;

[Renders(typeof(Microfoon))]
sealed class MicrophoneNodeRenderer : NodeRenderer<Microfoon>
{

    public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool teMarkeren, float? rotation, GrondplanNodeAdresPlaatsing? adresPlaatsing, RendererOptions options, IDrawingResources resources)
    {

        var font = resources.GetRegularNodeFont(graphics, teMarkeren);

        var pen = resources.GetMediumPen(color);
        var penThin = resources.GetThinPen(color);
        var brush = resources.GetSolidBrush(color);

        var stringFormat = StringFormating.Middle;
        
        // The circle spans x -3 to 1 and y -2 to 2, so the line at x = 1 touches its right side
        // over the full height.
        graphics.DrawEllipse(pen, -3f, -2f, 4f, 4f);
        graphics.DrawLine(pen, 1f, -2f, 1f, 2f);
        if (Node.Selectief == JaNee.Ja)
        {

            // Each stroke starts on the vertical line at height y and runs 2 units right. It ends
            // 0.75 further along y.
            foreach (var y in new float[] { -2, 0, 1.25f, 2 })
            {
                graphics.DrawLine(penThin, 1f, y, 3f, y + 0.75f);
            }
        }

        if (context == NodeRenderContext.Grondplan)
        {
            if (Node.Aantal > 1)
            {
                Rectangle2D area = new Rectangle2D(-Node.Width, -Node.Height / 2 - 0.5f, Node.Width * 2, Node.Height / 2);
                graphics.TryDrawString("x" + Node.Aantal.ToString(CultureInfo.InvariantCulture), font, brush, area, stringFormat);
            }
        }

        RenderAdres(Node, graphics, color, context, teMarkeren, rotation, adresPlaatsing, options, resources);
    }
}
