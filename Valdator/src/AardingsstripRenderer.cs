/*
 * Draws an Aardingsstrip node as plain lines centred on the origin: a lead coming in from each
 * side, a short middle segment, and four bars that span the node's full height.
 */
using Valdator.Drawing;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Aardingsstrip))]
internal sealed class AardingsstripRenderer : NodeElement<Aardingsstrip>
{
    public override void RenderNode(
        IDrawingContext context,
        Color color,
        DrawMode mode,
        bool selected,
        float? rotation,
        GrondplanNodeAdresPlaatsing? addressPlacement,
        RenderOptions options,
        IRenderPalette palette)
    {
        IStyleProvider line = palette.LinePaint(color);
        // Each side lead runs from the node's edge inward and stops at x = ±4, where the outer
        // bars sit; with a Width of 20 the left lead spans x from -10 to -4.
        context.DrawLine(line, -GetNode().Width / 2f, 0f, -4f, 0f);
        context.DrawLine(line, -3f, 0f, 3f, 0f);
        context.DrawLine(line, GetNode().Width / 2f, 0f, 4f, 0f);
        context.DrawLine(line, -4f, -GetNode().Height / 2f, -4f, GetNode().Height / 2f);
        context.DrawLine(line, -3f, -GetNode().Height / 2f, -3f, GetNode().Height / 2f);
        context.DrawLine(line, 3f, -GetNode().Height / 2f, 3f, GetNode().Height / 2f);
        context.DrawLine(line, 4f, -GetNode().Height / 2f, 4f, GetNode().Height / 2f);
    }
}
