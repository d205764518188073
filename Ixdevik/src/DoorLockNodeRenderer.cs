/*
 * Draws the door-lock node symbol: a four-sided outline with one slanted corner and two small thin
 * arcs. On the floor plan, when more than one is placed, it adds an "xN" count label above the
 * symbol. It then hands the address to the base RenderAdres.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;
using System.Globalization;

[Renders(typeof(Deurslot))]
sealed class DoorLockNodeRenderer : NodeRenderer<Deurslot>
{

    public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool teMarkeren, float? rotation, GrondplanNodeAdresPlaatsing? adresPlaatsing, RendererOptions options, IDrawingResources resources)
    {

        var font = resources.GetRegularNodeFont(graphics, teMarkeren);

        var pen = resources.GetMediumPen(color);
        var penThin = resources.GetThinPen(color);
        var brush = resources.GetSolidBrush(color);

        var stringFormat = StringFormating.Middle;

        // The top-right corner is pulled in by 3 units, so that edge is slanted. The other three
        // corners sit at ±Width/2 and ±2.
        graphics.DrawPolygon(pen, new Vector2D(-Node.Width / 2, -2), new Vector2D(-Node.Width / 2, 2), new Vector2D(Node.Width / 2, 2), new Vector2D(Node.Width / 2 - 3, -2));

        // Both arcs are 2 units wide and sit side by side, at x -3 and -1. Each sweeps -180
        // degrees from 0 along the same row.
        graphics.DrawArc(penThin, -3, -0.5f, 2, 2, 0, -180);
        graphics.DrawArc(penThin, -1, -0.5f, 2, 2, 0, -180);

        if (context == NodeRenderContext.Grondplan)
        {
            if (Node.Aantal > 1)
            {
                // The label box is twice the node width, centred on the origin, and covers the
                // upper half-height band shifted up by 0.5. For example, Aantal 3 gives "x3".
                Rectangle2D area = new Rectangle2D(-Node.Width, -Node.Height / 2 - 0.5f, Node.Width * 2, Node.Height / 2);
                graphics.TryDrawString("x" + Node.Aantal.ToString(CultureInfo.InvariantCulture), font, brush, area, stringFormat);
            }
        }

        RenderAdres(Node, graphics, color, context, teMarkeren, rotation, adresPlaatsing, options, resources);
    }
}
