/*
 * Draws a door element as a line segment from P1 to P2, with output chosen by zoom level. Both
 * ends are first pulled 100 units inward, giving an inner segment. At zoom 25, the inner segment
 * gets end marks as wide as the door, and then either a leaf with an opening arc for turning doors
 * or a rail with an arrow for sliding doors. At zooms 10 and 20, only the two 100-unit end pieces
 * are drawn, with fill and stroke colours respectively. Other zoom values draw nothing.
 */
using System;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Deur))]
internal sealed class DoorRenderer : ElementHolder<Deur>
{
    /// <summary>
    /// Each zoom branch is checked on its own, but the values are distinct, so one call draws at
    /// most one variant.
    /// </summary>
    public override void RenderElement(int zoom, IDrawingContext deviceContext, Color transparentColor, bool selected, bool beperkTransparant, RenderOptions tekenInstructies, IRenderPalette brushes)
    {
        float num1;
        float num5;
        float num6;
        const float num7 = 100f;
        // Each inset point moves 100 units from its end toward the other end along the unit
        // direction; the 100-unit end pieces are drawn at zooms 10 and 20.
        Vector2D vector2D1 = GetElement().P1;
        Vector2D vector2D2 = GetElement().P2 - GetElement().P1;
        vector2D1 += vector2D2.NormalizedClone * num7;
        Vector2D vector2D4 = GetElement().P2;
        vector2D2 = GetElement().P1 - GetElement().P2;
        vector2D4 += vector2D2.NormalizedClone * num7;
        if (zoom == 25)
        {
            // Half the door width, rotated a quarter turn (pi/2 radians) from the segment
            // direction, gives the perpendicular offset for the end marks.
            float num2 = GetElement().Breedte / 2f;
            vector2D2 = GetElement().P2 - GetElement().P1;
            Vector2D vector2D5 = Vector2D.FromMagnitudeAndRotation(num2, vector2D2.Rotation + 1.57079637f);
            // Adding and subtracting the offset at each inset point gives end marks of length
            // Breedte centred on the segment.
            Vector2D vector2D6 = vector2D1 + vector2D5;
            Vector2D vector2D7 = vector2D1 - vector2D5;
            Vector2D vector2D8 = vector2D4 + vector2D5;
            Vector2D vector2D9 = vector2D4 - vector2D5;
            // Fill-based paints fall back to transparentColor when the render options give no fill
            // colour.
            IStyleProvider brush1 = brushes.DashPaintForSegment(tekenInstructies.GetFillColor() ?? transparentColor, GetElement());
            IStyleProvider brush2 = brushes.GlowPaint(tekenInstructies.GetFillColor() ?? transparentColor);
            IStyleProvider brush3 = brushes.HighlightPaint(tekenInstructies.GetFillColor() ?? transparentColor);
            IStyleProvider brush4 = brushes.NullablePaintForArrow(tekenInstructies.GetShadowColor(), GetElement());
            deviceContext.DrawLine(brush4, vector2D1, vector2D4);
            deviceContext.DrawLine(brush1, vector2D6, vector2D7);
            deviceContext.DrawLine(brush1, vector2D8, vector2D9);
            if (GetElement().Type == DeurType.LinksDraaiend || GetElement().Type == DeurType.RechtsDraaiend)
            {
                // The leaf reaches 200 units further than half the door width, perpendicular to
                // the segment.
                float num3 = 200f + GetElement().Breedte / 2f;
                vector2D2 = GetElement().P2 - GetElement().P1;
                Vector2D vector2D10 = Vector2D.FromMagnitudeAndRotation(num3, vector2D2.Rotation + 1.57079637f);
                // The leaf end sits beside the end opposite the hinge; door type and Gespiegeld
                // together choose the side and the end.
                Vector2D vector2D11 = GetElement().Type == DeurType.RechtsDraaiend ? (GetElement().Gespiegeld == 0 ? vector2D4 + vector2D10 : vector2D1 - vector2D10) : (GetElement().Gespiegeld == 0 ? vector2D4 - vector2D10 : vector2D1 + vector2D10);
                // The hinge is the first inset point when Gespiegeld is the zero value, otherwise
                // the second; vector2D13 is the other end.
                Vector2D vector2D12 = GetElement().Gespiegeld == 0 ? vector2D1 : vector2D4;
                Vector2D vector2D13 = GetElement().Gespiegeld == 0 ? vector2D4 : vector2D1;
                // boog voor de open beweeging
                deviceContext.DrawLine(brush2, vector2D12, vector2D11);
                vector2D2 = vector2D1 - vector2D4;
                // The arc radius is the inset segment length, and the arc is centred on the hinge
                // through a square bounding box of side 2 * radius.
                float magnitude = vector2D2.Magnitude;
                if (magnitude > 0f)
                {
                    vector2D2 = vector2D13 - vector2D12;
                    float rotationDegrees = vector2D2.RotationDegrees;
                    vector2D2 = vector2D11 - vector2D12;
                    // The sweep is the angle between hinge-to-far-end and hinge-to-leaf; the
                    // difference is folded to 180 or less, so 10 and 350 degrees give 20.
                    float num4 = Math.Abs(vector2D2.RotationDegrees - rotationDegrees);
                    if (num4 > 180f)
                        num4 = 360f - num4;
                    // A negative sweep turns the arc the other way for left-hand doors.
                    if (GetElement().Type == DeurType.LinksDraaiend)
                        num4 *= -1f;
                    // Any exception from DrawArc is swallowed, so a failed arc never stops the
                    // rest of the drawing.
                    try
                    {
                        deviceContext.DrawArc(brush3, vector2D12.X - magnitude, vector2D12.Y - magnitude, 2f * magnitude, 2f * magnitude, rotationDegrees, num4);
                    }
                    catch
                    {
                    }
                }
            }
            else if (GetElement().Type == DeurType.SchuifdeurLinks || GetElement().Type == DeurType.SchuifdeurRechts)
            {
                // tekenen als schuifdeur
                vector2D2 = GetElement().P2 - GetElement().P1;
                // Unlike the turning-door branch, the sliding-door rail uses the full P1 to P2
                // length, not the inset segment.
                float num8 = vector2D2.Magnitude;
                Vector2D p2_1 = (GetElement().P1 + GetElement().P2) / 2f;
                vector2D2 = GetElement().P2 - GetElement().P1;
                float rotation = vector2D2.RotationDegrees;
                // After this, drawing uses a local frame centred on the segment's midpoint, with x
                // along the segment; RestoreState undoes it.
                GraphicsState state = deviceContext.SaveState();
                deviceContext.Translate(p2_1.X, p2_1.Y);
                deviceContext.Rotate(rotation);
                // Scaling both axes by -1 turns the frame half a turn, which swaps the rail's side
                // and the arrow's direction.
                if (GetElement().Gespiegeld == JaNee.Ja)
                    deviceContext.Scale(-1f, -1f);
                // Rail at y = Breedte/2 + 40; with Breedte 100 and length 1000, it runs from x
                // -500 to 500 at y 90.
                deviceContext.DrawLine(brush2, -num8 / 2f, GetElement().Breedte / 2f + 40f, num8 / 2f, GetElement().Breedte / 2f + 40f);
                // The x mirror applies only to the arrow, so a right sliding door's arrow points
                // the other way.
                if (GetElement().Type == DeurType.SchuifdeurRechts)
                    deviceContext.Scale(-1f, 1f);
                num1 = 30f;
                num6 = 50f;
                num5 = 250f;
                // With the same numbers, the arrow lies at y 160 from x 500 to 250, with head
                // lines from (250,160) to (300,130) and (300,190).
                float num9 = GetElement().Breedte / 2f + 40f + num1 + 40f;
                deviceContext.DrawLine(brush3, num8 / 2f, num9, num8 / 2f - num5, num9);
                deviceContext.DrawLine(brush3, num8 / 2f - num5, num9, num8 / 2f - num5 + num6, num9 - num1);
                deviceContext.DrawLine(brush3, num8 / 2f - num5, num9, num8 / 2f - num5 + num6, num9 + num1);
                deviceContext.RestoreState(state);
            }
        }
        if (zoom == 10)
        {
            IStyleProvider brush = brushes.LinePaintForSegment(tekenInstructies.GetFillColor() ?? transparentColor, GetElement());
            deviceContext.DrawLine(brush, GetElement().P1, vector2D1);
            deviceContext.DrawLine(brush, GetElement().P2, vector2D4);
        }
        if (zoom != 20)
            return;
        IStyleProvider brush5 = brushes.NullableLinePaintForSegment(tekenInstructies.GetStrokeColor(), GetElement());
        deviceContext.DrawLine(brush5, GetElement().P1, vector2D1);
        deviceContext.DrawLine(brush5, GetElement().P2, vector2D4);
    }
}
