/*
 * Draws a domotics control node as a row of small icons, one per JaNee flag set to Ja, in the
 * order wireless, push button, programmed, detection. RenderNode first shifts the context to
 * centre the row. It then draws each icon at the current origin and translates 2.5 units right
 * before the next.
 */
using Valdator.Drawing;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(DomoticaSturing))]
internal sealed class DomoticControlRenderer : NodeElement<DomoticaSturing>
{
    public DomoticControlRenderer()
    {
    }

    public override void RenderNode(IDrawingContext context, Color color, DrawMode mode, bool selected, float? scale, GrondplanNodeAdresPlaatsing? addressPlacement, RenderOptions options, IRenderPalette palette)
    {
        var node = GetNode();
        palette.StrokeShape(context, selected);
        palette.SolidBrush(color);

        // Centres CountIcons() slots spaced 2.5 apart. For example, 3 icons give x = -2.5, so the
        // icons land at -2.5, 0 and 2.5.
        float x = (-node.CountIcons() + 1) * 2.5f / 2f;
        context.Translate(x, 0f);

        if (node.Draadloos == JaNee.Ja)
        {
            DrawWireless(context, color, palette);
            context.Translate(2.5f, 0f);
        }
        if (node.Drukknop == JaNee.Ja)
        {
            DrawPushButton(context, color, palette);
            context.Translate(2.5f, 0f);
        }
        if (node.Geprogrammeerd == JaNee.Ja)
        {
            DrawProgrammed(context, color, palette);
            context.Translate(2.5f, 0f);
        }
        if (node.Detectie == JaNee.Ja)
        {
            DrawDetection(context, color, palette);
            context.Translate(2.5f, 0f);
        }
    }

    private void DrawWireless(IDrawingContext context, Color color, IRenderPalette palette)
    {
        var line = palette.LinePaint(color);
        // Three 90° arcs of radius 0.5, 1 and 1.5 share the centre (-0.85, 0) and span -45° to
        // 45°, nesting inside one another.
        foreach (float radius in new[] { 0.5f, 1f, 1.5f })
        {
            context.DrawArc(line, -0.85f - radius, -radius, 2f * radius, 2f * radius, -45f, 90f);
        }
    }

    private void DrawDetection(IDrawingContext context, Color color, IRenderPalette palette)
    {
        var line = palette.LinePaint(color);
        float radius = 1.5f;
        // Two equal arcs of radius 1.5 whose centres sit 1 unit apart.
        foreach (float x in new[] { -1.85f, -0.85f })
        {
            context.DrawArc(line, x - radius, -radius, 2f * radius, 2f * radius, -45f, 90f);
        }
    }

    private void DrawPushButton(IDrawingContext context, Color color, IRenderPalette palette)
    {
        var line = palette.LinePaint(color);
        // Two concentric circles, of radius 1 and 0.6.
        context.DrawEllipse(line, -1f, -1f, 2f, 2f);
        context.DrawEllipse(line, -0.6f, -0.6f, 1.2f, 1.2f);
    }

    private void DrawProgrammed(IDrawingContext context, Color color, IRenderPalette palette)
    {
        var line = palette.LinePaint(color);
        // A circle of radius 1 with two strokes from its centre, 0.75 and 0.5 long.
        context.DrawEllipse(line, -1f, -1f, 2f, 2f);
        context.DrawLine(line, 0f, 0f, 0f, -0.75f);
        context.DrawLine(line, 0f, 0f, -0.5f, 0f);
    }
}
