/*
 * Draws an overvoltage-protection node: a base line across the full width at y = 5, and a vertical
 * lead through a 2 by 6 rectangle spanning y = -2 to 4. V marks sit on the lead, and optional text
 * is placed above it. The default Type gets a longer upper lead and one extra V.
 */
using Valdator.Drawing;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Overspanningsbeveiliging))]
internal sealed class OvervoltageProtectionRenderer : NodeElement<Overspanningsbeveiliging>
{
    public OvervoltageProtectionRenderer()
    {
    }

    public override void RenderNode(IDrawingContext context, Color color, DrawMode mode, bool selected, float? scale, GrondplanNodeAdresPlaatsing? addressPlacement, RenderOptions options, IRenderPalette palette)
    {
        var node = GetNode();
        var fill = palette.FillPaint(color);
        var line = palette.LinePaint(color);
        var textStyle = palette.BodyShape(context, selected);
        var textBrush = palette.SolidBrush(color);
        var alignment = TextAlignment.BottomCenter;

        context.DrawLine(line, -node.Width / 2f, 5f, node.Width / 2f, 5f);
        // The default type's upper lead runs from y = 0 to -3 and carries a V with its apex at y =
        // 0. Other types draw only the stub from the rectangle top at -2 to -3.
        if (node.Type == default)
        {
            context.DrawLine(line, 0f, 0f, 0f, -3f);
        }
        else
        {
            context.DrawLine(line, 0f, -2f, 0f, -3f);
        }
        context.DrawLine(line, 0f, 5f, 0f, 2f);

        if (node.Type == default)
        {
            context.DrawLine(fill, 0f, 0f, -0.5f, -1f);
            context.DrawLine(fill, 0f, 0f, 0.5f, -1f);
        }
        // The lower V has its apex at y = 2 and opens toward +y.
        context.DrawLine(fill, 0f, 2f, -0.5f, 3f);
        context.DrawLine(fill, 0f, 2f, 0.5f, 3f);
        context.DrawRectangle(fill, -1f, -2f, 2f, 6f);

        if (!string.IsNullOrEmpty(node.Tekst))
        {
            // The text is bottom-centred on the upper lead's end at (0, -3).
            TextSanitizer.AddText(context, node.Tekst, textStyle, textBrush, 0f, -3f, alignment);
        }
    }
}
