/*
 * Draws a Raam window set in a wall. Layers 10 and 20 draw short wall pieces at each end with the
 * outline and fill pens. Layer 25 draws the glass line between the inner points and a cross stroke
 * at each inner point as wide as the window's Breedte.
 */
using System;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Raam))]
internal sealed class WindowRenderer : GrondplanElementRenderer<Raam> {
    public WindowRenderer() {
    }

    public override void Render(int layer, IGraphics graphics, Color symbolColorEffective, bool highlight, bool ghost, RendererOptions options, IDrawingResources resources) {
        float lenMax = 100;
        // p1x is P1 moved 100 units toward P2, and p2x is P2 moved 100 units toward P1. The wall
        // pieces run from each endpoint to its moved point, and the glass runs between the two
        // moved points.
        var p1x = Element.P1 + (Element.P2 - Element.P1).NormalizedClone * lenMax;
        var p2x = Element.P2 + (Element.P1 - Element.P2).NormalizedClone * lenMax;

        if (layer == 25) {
            const bool glassBorders = true;
            // half is a vector half of Breedte long, perpendicular to the segment; adding it to
            // and subtracting it from p1x and p2x gives the ends of the two cross strokes.
            Vector2D half = Vector2D.FromMagnitudeAndRotation(Element.Breedte / 2, (Element.P2 - Element.P1).Rotation + MathF.PI / 2);
            Vector2D plus = p1x + half;
            Vector2D min = p1x - half;
            Vector2D plus2 = p2x + half;
            Vector2D min2 = p2x - half;
            IPen outerPen = resources.GetRaamMuurPenOuterLateral(options.ColorWallOutline ?? symbolColorEffective, Element);
            IPen glasOuterPen = resources.GetGlassPenOuter(options.ColorWallOutline ?? symbolColorEffective, Element);
            IPen glasInnerPen = resources.GetGlassPenInner(options.ColorClear, Element);
            IPen glasClearPen = resources.GetGlassPenClear(options.ColorClear, Element);
            // The clear pen is drawn first, then the outer and inner glass pens over the same
            // line.
            graphics.DrawLine(glasClearPen, p1x, p2x);
            // glassBorders is a constant true, so the glass border lines are always drawn.
            if (glassBorders) {
                graphics.DrawLine(glasOuterPen, p1x, p2x);
                graphics.DrawLine(glasInnerPen, p1x, p2x);
            }
            graphics.DrawLine(outerPen, plus, min);
            graphics.DrawLine(outerPen, plus2, min2);
        }

        // Layers 10 and 20 repeat the wall's outline and fill passes with the window's wall pens,
        // but only over the two end pieces.
        if (layer == 10) {
            IPen outerPen = resources.GetRaamMuurPenOuter(options.ColorWallOutline ?? symbolColorEffective, Element);
            graphics.DrawLine(outerPen, Element.P1, p1x);
            graphics.DrawLine(outerPen, Element.P2, p2x);
        }

        if (layer == 20) {
            IPen innerPen = resources.GetRaamMuurPenInner(options.ColorWallFill, Element);
            graphics.DrawLine(innerPen, Element.P1, p1x);
            graphics.DrawLine(innerPen, Element.P2, p2x);
        }
    }
}
