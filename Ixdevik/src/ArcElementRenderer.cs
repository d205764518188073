/*
 * Draws a curved wall segment on the floor plan as two strokes: layer 10 draws the outline pen,
 * and layer 20 draws the narrower fill pen over it. Other layer numbers draw nothing. The arc
 * geometry comes from Element.CalculatedInfo. When that geometry is invalid, or the drawing call
 * throws, the segment falls back to a straight line from P1 to P2.
 */
#nullable enable
using Valdator;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Boog))]
internal sealed class ArcElementRenderer : GrondplanElementRenderer<Boog>
{
    public override void Render(int layer, IGraphics csGraphics, Color calculatedColor, bool isSelected, bool hasError, RendererOptions options, IDrawingResources csDrawingResources)
    {
        CalculatedBoogInfo calculatedInfo = Element.CalculatedInfo;
        if (!calculatedInfo.IsArcValid)
        {
            // When ColorWallOutline is set, it replaces the node's calculated colour for the
            // outline. The fill always uses ColorWallFill.
            if (layer == 10)
            {
                IPen outerLinePen = csDrawingResources.GetMuurPenOuter(options.ColorWallOutline ?? calculatedColor, Element);
                csGraphics.DrawLine(outerLinePen, Element.P1, Element.P2);
            }
            if (layer == 20)
            {
                IPen innerLinePen = csDrawingResources.GetMuurPenInner(options.ColorWallFill, Element);
                csGraphics.DrawLine(innerLinePen, Element.P1, Element.P2);
            }
            return;
        }
        // A valid arc with a zero-width or zero-height bounding rectangle draws nothing at all on
        // any layer, not even the straight-line fallback.
        if (calculatedInfo.ArcRectangle.Width == 0f || calculatedInfo.ArcRectangle.Height == 0f)
        {
            return;
        }
        if (layer == 10)
        {
            IPen outerPen = csDrawingResources.GetMuurPenOuter(options.ColorWallOutline ?? calculatedColor, Element);
            try
            {
                // If DrawArc throws for any reason, the exception is swallowed and a straight
                // chord is drawn instead, so the wall still shows up.
                csGraphics.DrawArc(outerPen, calculatedInfo.ArcRectangle, calculatedInfo.ArcAngleFromDegrees, calculatedInfo.ArcAngleSweepDegrees);
            }
            catch
            {
                csGraphics.DrawLine(outerPen, Element.P1.X, Element.P1.Y, Element.P2.X, Element.P2.Y);
            }
        }
        if (layer == 20)
        {
            IPen innerPen = csDrawingResources.GetMuurPenInner(options.ColorWallFill, Element);
            try
            {
                csGraphics.DrawArc(innerPen, calculatedInfo.ArcRectangle, calculatedInfo.ArcAngleFromDegrees, calculatedInfo.ArcAngleSweepDegrees);
            }
            catch
            {
                csGraphics.DrawLine(innerPen, Element.P1.X, Element.P1.Y, Element.P2.X, Element.P2.Y);
            }
        }
    }
}
