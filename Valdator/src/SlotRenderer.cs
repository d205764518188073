/*
 * Draws a Slot node centred on the origin. It first draws a filled square of side Width, then a
 * symbol chosen by the slot type. On a ground plan with more than one unit it adds a count label,
 * and it finally draws the address label through NodeLayout. All paints and the brush come from
 * the palette in the given color.
 */
using System.Globalization;

using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Slot))]
internal sealed class SlotRenderer : NodeElement<Slot>
{
    public override void RenderNode(IDrawingContext renderDetails, Color color, DrawMode drawMode, bool print, float? scaleFactor, GrondplanNodeAdresPlaatsing? adresPlaatsing, RenderOptions renderOptions, IRenderPalette renderContext)
    {
        TextStyle paintTekst = renderContext.BodyShape(renderDetails, print);
        IStyleProvider paintSchijf = renderContext.FillPaint(color);
        IStyleProvider paintStreep = renderContext.LinePaint(color);
        Brush2 compKruis = renderContext.SolidBrush(color);
        TextAlignment alignment = TextAlignment.Center;
        // Width is used for both sides, so the shape is always square and Height does not affect
        // it; for example, Width 4 spans -2 to 2 on both axes.
        renderDetails.DrawRectangle(paintSchijf, -GetNode().Width / 2, -GetNode().Width / 2, GetNode().Width, GetNode().Width);
        switch (GetNode().Type)
        {
            case SlotType.Codeslot:
                // i takes the values -1.25, 0 and 1.25 (2.5 fails i < 2), giving three horizontal
                // and three vertical lines across the full width at fixed offsets that do not
                // scale with Width.
                for (float i = -1.25f; i < 2; i += 1.25f)
                {
                    renderDetails.DrawLine(paintStreep, -GetNode().Width / 2, -i, GetNode().Width / 2, -i);
                    renderDetails.DrawLine(paintStreep, i, -GetNode().Width / 2, i, GetNode().Width / 2);
                }
                break;

            case SlotType.Inschakelslot:
                // A filled circle of diameter 1.5 centred at (0, -0.75), followed by a triangle
                // from apex (0, -1.5) to base corners (-1, 1.5) and (1, 1.5); other slot types get
                // no symbol.
                renderDetails.FillEllipse(compKruis, -.75f, -1.5f, 1.5f, 1.5f);
                renderDetails.FillPolygon(compKruis, [new Vector2D(0, -1.5f), new Vector2D(-1, 1.5f), new Vector2D(1, 1.5f)]);
                break;

            case SlotType.Tijdslot:
                // A circle of radius 1.5 about the origin, with two lines from the centre: one to
                // (0, -1.5) and a shorter one to (0.7, 0).
                renderDetails.DrawEllipse(paintStreep, -1.5f, -1.5f, 3, 3);
                renderDetails.DrawLine(paintStreep, 0, -1.5f, 0, 0);
                renderDetails.DrawLine(paintStreep, .7f, 0, 0, 0);
                break;
        }
        if (drawMode == DrawMode.Grondplan && GetNode().Aantal > 1)
        {
            // The label box is twice the width and centred horizontally; with Width 4 and Height 4
            // it spans x from -4 to 4 and y from -2.5 to -0.5. The count is formatted with the
            // invariant culture.
            Rectangle2D rect = new Rectangle2D(-GetNode().Width, -GetNode().Height / 2 - .5f, 2 * GetNode().Width, GetNode().Height / 2);
            TextSanitizer.AddText(renderDetails, "Nodal" + GetNode().Aantal.ToString(CultureInfo.InvariantCulture), paintTekst, compKruis, rect, alignment);
        }
        NodeLayout.DrawAddressLabel(GetNode(), renderDetails, color, drawMode, print, scaleFactor, adresPlaatsing, renderOptions, renderContext);
    }
}
