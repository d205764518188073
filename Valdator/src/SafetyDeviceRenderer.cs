/*
 * Draws a protection node as a cap over the horizontal axis spanning the full width: a Bézier
 * curve for Elektromagnetisch, and a three-sided box for any other type.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Beveiliging))]
internal sealed class SafetyDeviceRenderer : NodeElement<Beveiliging>
{
    public SafetyDeviceRenderer()
    {
    }

    public override void RenderNode(IDrawingContext context, Color color, DrawMode mode, bool selected, float? scale, GrondplanNodeAdresPlaatsing? addressPlacement, RenderOptions options, IRenderPalette palette)
    {
        var node = GetNode();
        var line = palette.LinePaint(color);

        switch (node.Type)
        {
            case BeveiligingType.Elektromagnetisch:
                // The curve runs from end to end at y = 0. Its control points at x = ±1 and y =
                // -Height/2 - 1 bow it toward -y.
                context.DrawBezier(
                    line,
                    new Vector2D(-node.Width / 2f, 0f),
                    new Vector2D(-1f, -node.Height / 2f - 1f),
                    new Vector2D(1f, -node.Height / 2f - 1f),
                    new Vector2D(node.Width / 2f, 0f));
                break;
            default:
                // Draws the left side, the top at -Height/2 and the right side; the side along y =
                // 0 stays open.
                context.DrawLine(line, -node.Width / 2f, 0f, -node.Width / 2f, -node.Height / 2f);
                context.DrawLine(line, -node.Width / 2f, -node.Height / 2f, node.Width / 2f, -node.Height / 2f);
                context.DrawLine(line, node.Width / 2f, 0f, node.Width / 2f, -node.Height / 2f);
                break;
        }
    }
}
