/*
 * Draws the Boiler symbol as a circle filled with thin vertical hatch lines. When Accumulatie is
 * Ja, the hatch and a second circle are inset by 1 unit, which leaves an unhatched ring inside the
 * outer outline. The address is drawn last through RenderAdres.
 */
using System;
using System.Linq;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Boiler))]
internal sealed class BoilerRenderer : NodeRenderer<Boiler>
{
    public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool highlighted, float? rotation, GrondplanNodeAdresPlaatsing? nodeAdresPlaatsing, RendererOptions options, IDrawingResources resources)
    {
        IFont font = resources.GetRegularNodeFont(graphics, highlighted);
        IPen big = resources.GetMediumPen(color);
        IPen thin = resources.GetThinPen(color);
        IBrush brush = resources.GetSolidBrush(color);
        Rectangle2D bigCircleRect = new Rectangle2D(-Node.Width / 2f, -Node.Height / 2f, Node.Width, Node.Height);
        // The Accumulatie case shrinks the hatch area by 1 on every side, so its diameter is Width
        // minus 2.
        if (Node.Accumulatie == JaNee.Ja) bigCircleRect = new Rectangle2D(-Node.Width / 2f + 1f, -Node.Height / 2f + 1f, Node.Width - (2f * 1f), Node.Height - (2f * 1f));
        graphics.DrawEllipse(big, -Node.Width / 2f, -Node.Height / 2f, Node.Width, Node.Height);
        // Hatch lines are spaced 1 apart and start half a step in. Each line's half-height is the
        // circle's half-chord, sqrt(r² - dx²), where dx is the distance from the centre. Example
        // with width 8 and left -4: at x = -3.5, dx = 3.5 and dy = sqrt(16 - 12.25), about 1.94.
        // Math.Max guards against a tiny negative from float rounding. The radius comes from the
        // width alone and y is centred on 0, so the lines trace a circle.
        for (float x = bigCircleRect.Left + 0.5f; x < bigCircleRect.Right; x += 1f)
        {
            float dx = (bigCircleRect.Width / 2f) - x + bigCircleRect.Left;
            float dy = (float)Math.Sqrt(Math.Max(0.0, (bigCircleRect.Width * bigCircleRect.Width / 4.0) - (dx * dx)));
            graphics.DrawLine(thin, x, -dy, x, dy);
        }
        // This outline covers the hatch ends. Without accumulation it coincides with the outer
        // ellipse.
        graphics.DrawEllipse(big, bigCircleRect.Left, bigCircleRect.Top, bigCircleRect.Width, bigCircleRect.Height);
        RenderAdres(Node, graphics, color, context, highlighted, rotation, nodeAdresPlaatsing, options, resources);
    }
}
