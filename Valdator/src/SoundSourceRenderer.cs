/*
 * Draws a sound-source symbol chosen by its type, with any unlisted type drawn as a bell. An
 * autonomous source gets an extra mark left of centre. In the plan drawing mode, a count above 1
 * adds a label over the symbol, and the address label is drawn last in every case.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Geluidsbron))]
internal sealed class SoundSourceRenderer : NodeElement<Geluidsbron>
{
    public override void RenderNode(
        IDrawingContext dc,
        Color brush,
        DrawMode rotation,
        bool recordChanges,
        float? colorAlpha,
        GrondplanNodeAdresPlaatsing? gpNodeAdresPlaatsing,
        RenderOptions renderContext,
        IRenderPalette elsCad)
    {
        var text = elsCad.BodyShape(dc, recordChanges);
        var path = elsCad.FillPaint(brush);
        var pen = elsCad.LinePaint(brush);
        var textBrush = elsCad.SolidBrush(brush);
        var alignment = TextAlignment.CenterBottom;

        // Each case draws its outline with the fill paint, and every type except the horn also
        // draws its lead line from the left edge with the line paint.
        switch (GetNode().Type)
        {
            case GeluidsbronType.Zoemer:
                dc.DrawArc(path, 1.5f, -2f, 4f, 4f, 90f, 180f);
                dc.DrawLine(path, GetNode().Width / 2f, -2f, GetNode().Width / 2f, 2f);
                dc.DrawLine(pen, -GetNode().Width / 2f, 0f, 1.5f, 0f);
                break;
            case GeluidsbronType.Hoorn:
                dc.DrawRectangle(path, -3.5f, -2f, 4f, 4f);
                dc.DrawLines(path, new[] { new Vector2D(.5f, 0f), new Vector2D(3.5f, -1f), new Vector2D(2.5f, 1.5f), new Vector2D(.5f, 1f) });
                break;
            case GeluidsbronType.Sirene:
                dc.DrawLine(path, 1.5f, -2f, 1.5f, 2f);
                dc.DrawLine(path, 1.5f, -2f, GetNode().Width / 2f, 0f);
                dc.DrawLine(path, 1.5f, 2f, GetNode().Width / 2f, 0f);
                dc.DrawLine(pen, -GetNode().Width / 2f, 0f, 1.5f, 0f);
                break;
            case GeluidsbronType.Bel:
            default:
                dc.DrawArc(path, -0.5f, -2f, 4f, 4f, 270f, 180f);
                dc.DrawLine(path, 1.5f, -2f, 1.5f, 2f);
                dc.DrawLine(pen, -GetNode().Width / 2f, 0f, 1.5f, 0f);
                break;
        }
        // The mark is centred at y -2 for every type except the horn, which centres it at 0.
        if (GetNode().Autonoom == JaNee.Ja)
        {
            var middleHeigth = 0f;
            if (GetNode().Type != GeluidsbronType.Hoorn)
            {
                middleHeigth = -2f;
            }
            dc.DrawLine(pen, -2f, middleHeigth - 1.25f, -2f, middleHeigth + 1.25f);
            dc.DrawLine(path, -1.5f, middleHeigth - 0.5f, -1.5f, middleHeigth + 0.5f);
            dc.DrawLine(pen, -2.75f, middleHeigth, -2f, middleHeigth);
            dc.DrawLine(pen, -1.5f, middleHeigth, -0.75f, middleHeigth);
        }
        if (rotation == DrawMode.Grondplan && GetNode().Aantal > 1)
        {
            // The label box spans twice the node width, centred on the node, and ends 0.5 above
            // the top edge: with width 8 and height 4 it starts at (-8, -2.5) and is 16 by 2. Text
            // is bottom-centred in the box.
            var rect = new Rectangle2D(-GetNode().Width, -GetNode().Height / 2f - 0.5f, 2f * GetNode().Width, GetNode().Height / 2f);
            // The count is formatted with the invariant culture.
            TextSanitizer.AddText(dc, ResourceStrings.GetString(-1794985977) + GetNode().Aantal.ToString(System.Globalization.CultureInfo.InvariantCulture), text, textBrush, rect, alignment);
        }
        NodeLayout.DrawAddressLabel(GetNode(), dc, brush, rotation, recordChanges, colorAlpha, gpNodeAdresPlaatsing, renderContext, elsCad);
    }
}
