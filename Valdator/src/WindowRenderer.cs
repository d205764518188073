/*
 * Draws parts of a window element according to the dimension value. Value 25 draws the centreline
 * extended 100 units past both ends, with shadow, arrow and edge pens and two dashed cross lines
 * at the extended ends. Values 10 and 20 draw lines from each endpoint to an extended point, and
 * any other value draws nothing.
 */
using Valdator.Drawing;
using Valdator.Math;
using Model = Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Model.Raam))]
internal sealed class WindowRenderer : ElementHolder<Model.Raam>
{
    public override void RenderElement(int dimension, IDrawingContext target, Color color, bool kleuren, bool hoogsteKwaliteit, RenderOptions plaatserArgs, IRenderPalette rendererFactory)
    {
        // Extended centerline
        const float COMPLETE_RAY_EXTRA_LENGTH = 100f;
        // Each extended point lies past the opposite end: with P1 (0,0) and P2 (10,0), extraP1 is
        // (100,0) and extraP2 is (-90,0).
        var extraP1 = GetElement().P1 + ((GetElement().P2 - GetElement().P1).NormalizedClone * COMPLETE_RAY_EXTRA_LENGTH);
        var extraP2 = GetElement().P2 + ((GetElement().P1 - GetElement().P2).NormalizedClone * COMPLETE_RAY_EXTRA_LENGTH);

        switch (dimension)
        {
            case 25:
                // Half the window width, pointing at the segment's rotation plus a quarter turn,
                // offsets the cross lines to both sides of each extended point.
                var relableDimensions = Vector2D.FromMagnitudeAndRotation(GetElement().Breedte / 2, (GetElement().P2 - GetElement().P1).Rotation + (float)(System.Math.PI / 2));
                var relableUpExtraP1 = extraP1 + relableDimensions;
                var relableUpExtraP2 = extraP1 - relableDimensions;
                var relableDownExtraP1 = extraP2 + relableDimensions;
                var relableDownExtraP2 = extraP2 - relableDimensions;
                // The fill colour falls back to the element colour when the options give none; the
                // shadow pens take the shadow colour as it is.
                var redDashedLinePen = rendererFactory.DashPaintForSegment(plaatserArgs.GetFillColor().GetValueOrDefault(color), GetElement());
                var arrowPen = rendererFactory.PaintForArrow(plaatserArgs.GetFillColor().GetValueOrDefault(color), GetElement());
                var edgePen = rendererFactory.NullablePaintForEdge(plaatserArgs.GetShadowColor(), GetElement());
                var shadowArrowPen = rendererFactory.NullablePaintForArrow(plaatserArgs.GetShadowColor(), GetElement());

                // Drawing order sets the layering: shadow first, then arrow, with the edge on top.
                target.DrawLine(shadowArrowPen, extraP1, extraP2);
                target.DrawLine(arrowPen, extraP1, extraP2);
                target.DrawLine(edgePen, extraP1, extraP2);
                target.DrawLine(redDashedLinePen, relableUpExtraP1, relableUpExtraP2);
                target.DrawLine(redDashedLinePen, relableDownExtraP1, relableDownExtraP2);
                break;

            case 10:
                var draadPen = rendererFactory.LinePaintForSegment(plaatserArgs.GetFillColor().GetValueOrDefault(color), GetElement());
                // With the example points above, this draws (0,0) to (100,0) and (10,0) to
                // (-90,0), using the fill colour or the element colour.
                target.DrawLine(draadPen, GetElement().P1, extraP1);
                target.DrawLine(draadPen, GetElement().P2, extraP2);
                break;

            case 20:
                // Same lines as case 10, but with a pen built from the stroke colour, which is not
                // given a fallback.
                var maatvoeringPen = rendererFactory.NullableLinePaintForSegment(plaatserArgs.GetStrokeColor(), GetElement());
                target.DrawLine(maatvoeringPen, GetElement().P1, extraP1);
                target.DrawLine(maatvoeringPen, GetElement().P2, extraP2);
                break;
        }
    }
}
