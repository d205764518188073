/*
 * Draws a Relais node centred on the origin: a filled band as wide as the node and 5 units high,
 * then a glyph chosen by the node's Type, then the address label. NietGespecifieerd, and any Type
 * the switch does not list, gets the band alone.
 */
using Valdator.Drawing;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Relais))]
internal sealed class RelaisRenderer : NodeElement<Relais>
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
        IStyleProvider fill = palette.FillPaint(color);
        IStyleProvider line = palette.LinePaint(color);
        Brush2 textBrush = palette.SolidBrush(color);
        TextStyle textStyle = palette.BodyShape(context, selected);
        TextAlignment alignment = TextAlignment.Center;

        context.DrawRectangle(fill, -GetNode().Width / 2f, -2.5f, GetNode().Width, 5f);

        switch (GetNode().Type)
        {
            case RelaisType.Impulsschakelaar:
            {
                // With unitY at 0.4 the two outer stubs lie at y = 1.2, from x = ±3 to ±1, and the
                // uprights at x = ±1 drop to y = -1.2.
                float unitX = 1f;
                float unitY = 0.4f;
                context.DrawLine(line, -3f * unitX, 3f * unitY, -unitX, 3f * unitY);
                context.DrawLine(line, 3f * unitX, 3f * unitY, unitX, 3f * unitY);
                context.DrawLine(line, unitX, 3f * unitY, unitX, -3f * unitY);
                context.DrawLine(line, -unitX, 3f * unitY, -unitX, -3f * unitY);
                break;
            }
            case RelaisType.Relais:
                // A diagonal across the middle half of the band; with a Width of 20 it runs from
                // (-5, -2.5) to (5, 2.5).
                context.DrawLine(line, -GetNode().Width / 4f, -2.5f, GetNode().Width / 4f, 2.5f);
                break;
            case RelaisType.Dimmer:
                // Three segments closing a triangle with corners at (-1.75, 0.75), (-1.75, -0.75)
                // and (1.75, 0.75).
                context.DrawLine(line, -1.75f, 0.75f, -1.75f, -0.75f);
                context.DrawLine(line, -1.75f, -0.75f, 1.75f, 0.75f);
                context.DrawLine(line, 1.75f, 0.75f, -1.75f, 0.75f);
                break;
            case RelaisType.Minuterie:
            {
                GraphicsState state = null;
                // When the node points left the text is turned 180 degrees; the saved state is
                // restored before the address label is drawn, so the rotation does not carry over
                // to it.
                if (AppUtilities.IsPointingLeft(rotation))
                {
                    state = context.SaveState();
                    context.Rotate(180f);
                }
                TextSanitizer.AddText(context, ResourceStrings.GetString(-1794906455), textStyle, textBrush, 0f, 0f, alignment);
                if (state != null)
                    context.RestoreState(state);
                break;
            }
            case RelaisType.Thermostaat:
                context.DrawEllipse(line, -1.5f, -1.5f, 3f, 3f);
                context.DrawLine(line, -1.5f, 0f, 1.5f, 0f);
                break;
            case RelaisType.Tijdschakelaar:
                // A clock face centred at (-2.5, 0) with two hands and a hub dot, followed by a
                // lead and a slanted contact line to its right.
                context.DrawEllipse(line, -4f, -1.5f, 3f, 3f);
                context.DrawLine(line, -2.5f, 0f, -1.5f, 0f);
                context.DrawLine(line, -2.5f, 0f, -2.5f, -1.2f);
                context.FillEllipse(textBrush, -2.75f, -0.25f, 0.5f, 0.5f);
                context.DrawLine(line, -0.5f, 0f, 0.5f, 0f);
                context.DrawLine(line, 0.5f, -1f, 2.5f, 0f);
                context.DrawLine(line, 2.5f, 0f, 3.5f, 0f);
                break;
            case RelaisType.NietGespecifieerd:
                break;
        }

        NodeLayout.DrawAddressLabel(GetNode(), context, color, mode, selected, rotation, addressPlacement, options, palette);
    }
}
