/*
 * Renders a garage door element between its endpoints P1 and P2, with one drawing pass chosen by
 * the layer argument. Layers 10 and 20 draw wall stubs from each endpoint inward, and layer 25
 * draws the door itself. Any other layer value draws nothing.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Garagepoort))]
internal sealed class GaragepoortRenderer : ElementHolder<Garagepoort>
{
    public override void RenderElement(int layer, IDrawingContext context, Color color, bool selected, bool highlighted, RenderOptions options, IRenderPalette palette)
    {
        // Start and end are set back 100 units from each endpoint along P1–P2, and the middle
        // points 50 units. For P1=(0,0) and P2=(400,0) this gives start (100,0), end (300,0),
        // startMiddle (50,0) and endMiddle (350,0). On a segment shorter than 200, start and end
        // cross over.
        float length = 100f;
        Vector2D start = GetElement().P1 + (GetElement().P2 - GetElement().P1).NormalizedClone * length;
        Vector2D end = GetElement().P2 + (GetElement().P1 - GetElement().P2).NormalizedClone * length;
        Vector2D startMiddle = GetElement().P1 + (GetElement().P2 - GetElement().P1).NormalizedClone * length / 2f;
        Vector2D endMiddle = GetElement().P2 + (GetElement().P1 - GetElement().P2).NormalizedClone * length / 2f;

        if (layer == 25)
        {
            float halfWidth = GetElement().Breedte / 2f;
            // offset is half the Breedte, at 90 degrees (1.5707964 rad) to P1→P2. swing points the
            // same way but is 40 units longer, and Gespiegeld flips it to the other side.
            Vector2D offset = Vector2D.FromMagnitudeAndRotation(halfWidth, (GetElement().P2 - GetElement().P1).Rotation + 1.5707964f);
            Vector2D swing = Vector2D.FromMagnitudeAndRotation(offset.Magnitude + 40f, offset.Rotation);
            if (GetElement().Gespiegeld == JaNee.Ja)
            {
                swing = -swing;
            }

            Vector2D startLeft = start + offset;
            Vector2D startRight = start - offset;
            Vector2D startSwing = startMiddle + swing;
            Vector2D endLeft = end + offset;
            Vector2D endRight = end - offset;
            Vector2D endSwing = endMiddle + swing;

            IStyleProvider dashStyle = palette.DashPaintForSegment(options.GetFillColor().GetValueOrDefault(color), GetElement());
            IStyleProvider shadowStyle = palette.ShadowPaint(options.GetFillColor().GetValueOrDefault(color));
            IStyleProvider arrowStyle = palette.NullablePaintForArrow(options.GetShadowColor(), GetElement());
            // The door line runs from start to end. A parallel line through the swing points
            // reaches 50 units past each end. Two dashed bars of full Breedte cross the door's
            // ends.
            context.DrawLine(arrowStyle, start, end);
            context.DrawLine(shadowStyle, startSwing, endSwing);
            context.DrawLine(dashStyle, startLeft, startRight);
            context.DrawLine(dashStyle, endLeft, endRight);
        }

        if (layer == 10)
        {
            // Layer 10 uses the fill colour, or color when none is set; layer 20 uses the optional
            // stroke colour. Both draw the same stubs, P1→start and P2→end.
            IStyleProvider lineStyle = palette.LinePaintForSegment(options.GetFillColor().GetValueOrDefault(color), GetElement());
            context.DrawLine(lineStyle, GetElement().P1, start);
            context.DrawLine(lineStyle, GetElement().P2, end);
        }

        if (layer == 20)
        {
            IStyleProvider strokeStyle = palette.NullableLinePaintForSegment(options.GetStrokeColor(), GetElement());
            context.DrawLine(strokeStyle, GetElement().P1, start);
            context.DrawLine(strokeStyle, GetElement().P2, end);
        }
    }
}
