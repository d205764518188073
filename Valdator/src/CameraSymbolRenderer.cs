/*
 * Draws the symbol for a Camera node in local coordinates centred on the origin. First comes a
 * type-specific outline: a housing polygon, a dome arc followed by a scale, rotate and translate,
 * or a short lead line. Then the shared body and lens are drawn, then optional marks for discreet,
 * motion-detecting and movable cameras. The drawing state saved at the start is restored before
 * the quantity text and address label are added, so the dome transform never reaches them.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using System;
using System.Globalization;

[TargetTypeAttribute2(typeof(Camera))]
internal sealed class CameraSymbolRenderer : NodeElement<Camera>
{
    public override void RenderNode(IDrawingContext context, Color color, DrawMode mode, bool alsSymbool, float? scale, GrondplanNodeAdresPlaatsing? gpap, RenderOptions options, IRenderPalette palette)
    {
        TextStyle textStyle = palette.BodyShape(context, alsSymbool);
        IStyleProvider fillStyle = palette.FillPaint(color);
        IStyleProvider lineStyle = palette.LinePaint(color);
        Brush2 textBrush = palette.SolidBrush(color);
        TextAlignment alignment = TextAlignment.Center;
        GraphicsState state = context.SaveState();
        switch (GetNode().Type)
        {
            case CameraType.InBehuizing:
                context.DrawPolygon(fillStyle, new[] { new Vector2D(-5.5f, -3f), new Vector2D(-5.5f, 3f), new Vector2D(3.5f, 3f), new Vector2D(4.7f, -3f) });
                break;
            case CameraType.DomeCamera:
                context.DrawLine(fillStyle, -5.5f, -3f, 5.5f, -3f);
                context.DrawArc(fillStyle, -5.5f, -8.5f, 11f, 11f, 0f, 180f);
                // These transforms apply to every shape drawn after them until RestoreState, so
                // for domes the shared body and the marks are drawn scaled and tilted.
                context.Scale(0.7f, 0.7f);
                context.Rotate(10f);
                context.Translate(-0.2f, -1f);
                break;
            default:
                // Only in these two modes does a plain camera get a stub half a unit long at its
                // left edge, from -Width/2 to -Width/2+0.5.
                if (mode == DrawMode.Grondplan || mode == DrawMode.EendraadschemaToolboxNode)
                {
                    context.DrawLine(lineStyle, -GetNode().Width / 2f, 0f, -GetNode().Width / 2f + 0.5f, 0f);
                }
                break;
        }
        context.DrawPolygon(fillStyle, new[] { new Vector2D(-5f, -1.5f), new Vector2D(-5f, 1.5f), new Vector2D(1.7f, 1.5f), new Vector2D(2.7f, -1.5f) });
        context.DrawLines(fillStyle, new[] { new Vector2D(2.35f, -0.5f), new Vector2D(3.3f, -0.5f), new Vector2D(3.3f, 0.5f), new Vector2D(2f, 0.5f) });
        // Discreet draws a cross through opposite corners of the body polygon, for example from
        // (-5,-1.5) to (1.7,1.5).
        if (GetNode().Discreet == JaNee.Ja)
        {
            context.DrawLine(lineStyle, -5f, -1.5f, 1.7f, 1.5f);
            context.DrawLine(lineStyle, 2.7f, -1.5f, -5f, 1.5f);
        }
        // Motion detection draws an arrow from the centre to x = -3, with two head strokes back to
        // x = -2.
        if (GetNode().Beweegdetectie == JaNee.Ja)
        {
            context.DrawLine(lineStyle, 0f, 0f, -3f, 0f);
            context.DrawLine(lineStyle, -3f, 0f, -2f, 0.5f);
            context.DrawLine(lineStyle, -3f, 0f, -2f, -0.5f);
        }
        // Movable draws a 90-degree arc centred at (3.414,0) with radius 2, from -45 to +45
        // degrees, plus short head strokes near its ends.
        if (GetNode().Beweegbaar == JaNee.Ja)
        {
            context.DrawArc(lineStyle, 1.414f, -2f, 4f, 4f, -45f, 90f);
            context.DrawLine(lineStyle, 4.707f, -1.414f, 5f, -0.414f);
            context.DrawLine(lineStyle, 4.707f, 1.414f, 5f, 0.414f);
            context.DrawLine(lineStyle, 4.707f, -1.414f, 5.707f, -0.707f);
            context.DrawLine(lineStyle, 4.707f, 1.414f, 5.707f, 0.707f);
        }
        context.RestoreState(state);
        // Quantity text appears only on floor plans and only when Aantal is above 1. Its box is
        // twice the node width wide and half its height tall, and it ends half a unit above the
        // centre.
        if (mode == DrawMode.Grondplan && GetNode().Aantal > 1)
        {
            Rectangle2D rectangle2D = new Rectangle2D(-GetNode().Width, -GetNode().Height / 2f - 0.5f, 2f * GetNode().Width, GetNode().Height / 2f);
            TextSanitizer.AddText(context, "\ufb34" + GetNode().Aantal.ToString(CultureInfo.InvariantCulture), textStyle, textBrush, rectangle2D, alignment);
        }
        NodeLayout.DrawAddressLabel(GetNode(), context, color, mode, alsSymbool, scale, gpap, options, palette);
    }
}
