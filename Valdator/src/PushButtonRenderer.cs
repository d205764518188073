/*
 * Draws the symbol for a Drukknop node. An outer and an inner circle come first, then optional
 * marks for multiple buttons, indicator lamp, shielding, shutter control and dimmer, then text.
 * Every coordinate is multiplied by schaal, so a Schaal of 2 doubles the symbol. When the scale
 * marks the node as pointing left, the text and button count are drawn rotated 180 degrees inside
 * a saved state, which is restored before the address label.
 */
using System.Collections.Generic;
using System.Globalization;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Drukknop))]
internal sealed class PushButtonRenderer : NodeElement<Drukknop>
{
    public override void RenderNode(IDrawingContext context, Color color, DrawMode mode, bool alsSymbool, float? scale, GrondplanNodeAdresPlaatsing? gpap, RenderOptions options, IRenderPalette palette)
    {
        TextStyle textStyle = palette.BodyShape(context, alsSymbool);
        TextStyle compactTextStyle = palette.StrokeShape(context, alsSymbool);
        IStyleProvider fillStyle = palette.FillPaint(color);
        IStyleProvider lineStyle = palette.LinePaint(color);
        Brush2 textBrush = palette.SolidBrush(color);
        TextAlignment labelAlignment = TextAlignment.Center;
        TextAlignment countAlignment = TextAlignment.BottomLeft;
        float schaal = GetNode().Schaal;
        context.DrawEllipse(fillStyle, -3f * schaal, -3f * schaal, 6f * schaal, 6f * schaal);
        context.DrawEllipse(lineStyle, -1f * schaal, -1f * schaal, 2f * schaal, 2f * schaal);
        // Stub lines are drawn only on floor plans and only for compound buttons (several buttons,
        // shutter or dimmer). The left stub needs a parent; the right stub needs a first child
        // that is not a Nota.
        if (GetNode().AantalKnoppen > 1 || GetNode().Rolluikdrukknop == JaNee.Ja || GetNode().Dimmer == JaNee.Ja)
        {
            if (mode == DrawMode.Grondplan)
            {
                if (GetNode().Parent != null)
                {
                    // Each stub is 1.25*schaal long, measured inward from the node's half width.
                    context.DrawLine(lineStyle, -GetNode().Width / 2f, 0f, -GetNode().Width / 2f + 1.25f * schaal, 0f);
                }
                if (GetNode().Children.Count > 0 && !(GetNode().Children[0] is Nota))
                {
                    context.DrawLine(lineStyle, GetNode().Width / 2f, 0f, GetNode().Width / 2f - 1.25f * schaal, 0f);
                }
            }
        }
        if (GetNode().Verklikkerlamp == JaNee.Ja)
        {
            // 0.707 is about 1/√2, so the cross ends touch the inner circle, whose radius is
            // schaal, at 45 degrees.
            float num = 0.707f * schaal;
            context.DrawLine(lineStyle, -num, -num, num, num);
            context.DrawLine(lineStyle, -num, num, num, -num);
        }
        if (GetNode().Afgeschermd == JaNee.Ja)
        {
            DrawShield(context, lineStyle, schaal);
        }
        if (GetNode().Rolluikdrukknop == JaNee.Ja)
        {
            DrawShutterArrows(GetNode(), context, textBrush, schaal);
        }
        if (GetNode().Dimmer == JaNee.Ja)
        {
            DrawDimmer(context, lineStyle, schaal);
        }
        // The labels are gathered and joined with spaces so the HalfWaterdicht mark and the
        // floor-plan quantity share one text box.
        List<string> list = new List<string>();
        if (GetNode().HalfWaterdicht == JaNee.Ja)
        {
            list.Add("\ue743");
        }
        if (mode == DrawMode.Grondplan && GetNode().Aantal > 1)
        {
            list.Add("\ufb34" + GetNode().Aantal.ToString(CultureInfo.InvariantCulture));
        }
        // state stays null unless the rotation is applied, which tells the check further down
        // whether there is anything to restore.
        GraphicsState state = null;
        if (AppUtilities.IsPointingLeft(scale))
        {
            state = context.SaveState();
            context.Rotate(180f);
        }
        if (list.Count > 0)
        {
            Rectangle2D destinationRectangle = new Rectangle2D(-GetNode().Width, -GetNode().Height / 2f - 0.5f, 2f * GetNode().Width, GetNode().Height / 2f);
            string value = string.Join(" ", list.ToArray());
            TextSanitizer.AddText(context, value, textStyle, textBrush, destinationRectangle, labelAlignment);
        }
        // The button count sits at the end of a diagonal tick that runs from radius about 2 to
        // about 4 (times schaal) at 45 degrees. It uses the compact text style when CompactSymbool
        // is set.
        if (GetNode().AantalKnoppen > 1)
        {
            context.DrawLine(lineStyle, 1.41f * schaal, -1.41f * schaal, 2.82f * schaal, -2.82f * schaal);
            TextStyle countTextStyle = GetNode().CompactSymbool == JaNee.Ja ? compactTextStyle : textStyle;
            TextSanitizer.AddText(context, GetNode().AantalKnoppen.ToString(), countTextStyle, textBrush, 2.75f * schaal, -2.5f * schaal, countAlignment);
        }
        if (state != null)
        {
            context.RestoreState(state);
        }
        NodeLayout.DrawAddressLabel(GetNode(), context, color, mode, alsSymbool, scale, gpap, options, palette);
    }

    /// <summary>
    /// Outlines a triangle left of the circle with corners at (-4,-1), (-4,-2.5) and (-1,-1), all
    /// multiplied by schaal.
    /// </summary>
    private void DrawDimmer(IDrawingContext context, IStyleProvider lineStyle, float schaal)
    {
        float num14 = 4f * schaal;
        float num15 = schaal;
        float num16 = schaal;
        float num17 = 2.5f * schaal;
        context.DrawLine(lineStyle, -num14, -num16, -num14, -num17);
        context.DrawLine(lineStyle, -num14, -num17, -num15, -num16);
        context.DrawLine(lineStyle, -num14, -num16, -num15, -num16);
    }

    /// <summary>
    /// Draws an open bracket above the circle: two short feet at y = -2.5*schaal rise on uprights
    /// at ±2.2*schaal to a bar at y = -3.5*schaal.
    /// </summary>
    private void DrawShield(IDrawingContext context, IStyleProvider lineStyle, float schaal)
    {
        float num2 = 2.7f * schaal;
        float num3 = 2.2f * schaal;
        float num4 = 2.5f * schaal;
        float num5 = 3.5f * schaal;
        context.DrawLine(lineStyle, -num2, -num4, -num3, -num4);
        context.DrawLine(lineStyle, num2, -num4, num3, -num4);
        context.DrawLine(lineStyle, -num3, -num4, -num3, -num5);
        context.DrawLine(lineStyle, num3, -num4, num3, -num5);
        context.DrawLine(lineStyle, -num3, -num5, num3, -num5);
    }

    private void DrawShutterArrows(Drukknop drukknop, IDrawingContext context, Brush2 brush, float schaal)
    {
        // With a dimmer present the sign turns negative, so both triangles are mirrored across the
        // horizontal axis, away from the dimmer triangle, which sits at negative y.
        int num6 = GetNode().Dimmer == JaNee.Ja ? -1 : 1;
        float num7 = 3.5f * schaal;
        float num8 = 4.25f * schaal;
        float num9 = 2.75f * schaal;
        float num10 = 0.5f * schaal * num6;
        float num11 = 1.75f * schaal * num6;
        float num12 = 3.5f * schaal * num6;
        float num13 = 2.25f * schaal * num6;
        // Draws two filled triangles pointing in opposite directions. The first has its tip toward
        // the centre line at 0.5*schaal; the second has its tip outward at 3.5*schaal.
        context.FillPolygon(brush, new[] { new Vector2D(-num7, -num10), new Vector2D(-num8, -num11), new Vector2D(-num9, -num11) });
        context.FillPolygon(brush, new[] { new Vector2D(-num7, -num12), new Vector2D(-num8, -num13), new Vector2D(-num9, -num13) });
    }
}
