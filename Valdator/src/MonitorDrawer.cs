/*
 * Renders a monitor node centred on the origin. It draws a filled body 6 units high, an inset
 * outline and three evenly spaced dots, adds a count label on floor-plan drawings, and finishes
 * with the shared address label.
 */
using System.Globalization;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

/// <summary>
/// Draws a monitor node: a screen body with three indicator dots and, when several are
/// present, a count label above it.
/// </summary>
[TargetTypeAttribute2(typeof(Valdator.Ixdevik.Model.Monitor))]
internal sealed class MonitorDrawer : NodeElement<Valdator.Ixdevik.Model.Monitor>
{
    public override void RenderNode(IDrawingContext context, Color color, DrawMode mode, bool highlight, float? angle, GrondplanNodeAdresPlaatsing? addressPlacement, RenderOptions options, IRenderPalette palette)
    {
        float width = GetNode().Width;
        float height = 6f;
        TextStyle textStyle = palette.BodyShape(context, highlight);
        IStyleProvider fillPaint = palette.FillPaint(color);
        IStyleProvider linePaint = palette.LinePaint(color);
        Brush2 textBrush = palette.SolidBrush(color);
        TextAlignment alignment = TextAlignment.Center;
        context.DrawRectangle(fillPaint, -width / 2f, -height / 2f, width, height);
        float inset = 0.5f;
        float bottomMargin = 1.5f;
        // The outline is inset 0.5 at the top and sides but 1.5 at the bottom. Its height is 6 - 2
        // = 4, so it spans y -2.5 to 1.5 and leaves a strip below for the dots.
        context.DrawRectangle(linePaint, -width / 2f + inset, -height / 2f + inset, width - 2f * inset, height - (inset + bottomMargin));
        float dotSize = 0.75f;
        int dotCount = 3;
        // Leftover width is split into four equal gaps around three dots; width 12 gives (12 -
        // 2.25) / 4 = 2.4375 per gap.
        float spacing = (width - dotCount * dotSize) / (dotCount + 1);
        for (int i = 0; i < dotCount; i++)
        {
            // Dot i starts after i+1 gaps and i dots, so with width 12 the first dot's left edge
            // is -6 + 2.4375 = -3.5625.
            float x = -width / 2f + (i + 1) * spacing + i * dotSize;
            // Every dot shares y = (6 - 1.5) / 2 - 0.375 = 1.875, so the dots span 1.875 to 2.625,
            // below the outline's edge at 1.5.
            float y = (height - bottomMargin) / 2f - dotSize / 2f;
            context.DrawEllipse(linePaint, x, y, dotSize, dotSize);
        }

        // The count appears only on floor-plan drawings that represent more than one unit.
        if (mode == DrawMode.Grondplan && GetNode().Aantal > 1)
        {
            // For Height 6 this box runs from y -4 to -1 and is twice the node width, centred on
            // the node.
            Rectangle2D bounds = new Rectangle2D(-GetNode().Width, -GetNode().Height / 2f - 1f, 2f * GetNode().Width, GetNode().Height / 2f);
            TextSanitizer.AddText(context, ResourceStrings.GetString(-1794985977) + GetNode().Aantal.ToString(CultureInfo.InvariantCulture), textStyle, textBrush, bounds, alignment);
        }

        NodeLayout.DrawAddressLabel(GetNode(), context, color, mode, highlight, angle, addressPlacement, options, palette);
    }
}
