/*
 * Draws a door in a wall on the floor plan. The door opening starts 100 units inside each wall
 * end, along the line from P1 to P2. Layers 10 and 20 draw the outline and fill wall strokes only
 * from each end up to the opening, leaving a gap. Layer 25 draws the door itself: a glass line
 * across the opening and a perpendicular jamb at each side. Swing doors add a leaf and a swing
 * arc; sliding doors add a track and a direction arrow.
 */
#nullable enable
using System;
using Valdator;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Deur))]
internal sealed class DoorElementRenderer : GrondplanElementRenderer<Deur>
{
    public override void Render(int layer, IGraphics csGraphics, Color calculatedColor, bool isSelected, bool hasError, RendererOptions options, IDrawingResources csDrawingResources)
    {
        float wallOffset = 100f;
        // openingStart and openingEnd are each 100 units in from P1 and P2. For example, a wall of
        // length 1000 along the x axis from 0 gives an opening from x = 100 to x = 900.
        Vector2D openingStart = Element.P1 + (Element.P2 - Element.P1).NormalizedClone * wallOffset;
        Vector2D openingEnd = Element.P2 + (Element.P1 - Element.P2).NormalizedClone * wallOffset;
        if (layer == 25)
        {
            float halfBreedte = Element.Breedte / 2f;
            // This vector is perpendicular to the wall and half the door width long, so each jamb
            // spans the full Breedte, centred on the wall line.
            Vector2D halfWidthOffset = Vector2D.FromMagnitudeAndRotation(halfBreedte, (Element.P2 - Element.P1).Rotation + (float)System.Math.PI / 2f);
            Vector2D startOuter = openingStart + halfWidthOffset;
            Vector2D startInner = openingStart - halfWidthOffset;
            Vector2D endOuter = openingEnd + halfWidthOffset;
            Vector2D endInner = openingEnd - halfWidthOffset;
            IPen lateralPen = csDrawingResources.GetRaamMuurPenOuterLateral(options.ColorWallOutline ?? calculatedColor, Element);
            IPen thickPen = csDrawingResources.GetDeurPenThick(options.ColorWallOutline ?? calculatedColor);
            IPen thinPen = csDrawingResources.GetDeurPenThin(options.ColorWallOutline ?? calculatedColor);
            IPen glassPen = csDrawingResources.GetGlassPenClear(options.ColorClear, Element);
            csGraphics.DrawLine(glassPen, openingStart, openingEnd);
            csGraphics.DrawLine(lateralPen, startOuter, startInner);
            csGraphics.DrawLine(lateralPen, endOuter, endInner);
            if (Element.Type == DeurType.LinksDraaiend || Element.Type == DeurType.RechtsDraaiend)
            {
                // The leaf reaches 200 units plus half the door width, measured perpendicular to
                // the wall.
                float swingLength = 200f + Element.Breedte / 2f;
                Vector2D swingOffset = Vector2D.FromMagnitudeAndRotation(swingLength, (Element.P2 - Element.P1).Rotation + (float)System.Math.PI / 2f);
                // The door type picks which side of the wall the leaf swings to, and Gespiegeld
                // swaps the hinge to the other end of the opening and flips that side again.
                Vector2D swingEnd = Element.Type == DeurType.RechtsDraaiend ? (Element.Gespiegeld == JaNee.Nee ? (openingEnd + swingOffset) : (openingStart - swingOffset)) : (Element.Gespiegeld == JaNee.Nee ? (openingEnd - swingOffset) : (openingStart + swingOffset));
                Vector2D hinge = Element.Gespiegeld == JaNee.Nee ? openingStart : openingEnd;
                Vector2D closedEnd = Element.Gespiegeld == JaNee.Nee ? openingEnd : openingStart;
                csGraphics.DrawLine(thickPen, hinge, swingEnd);
                // The swing radius is the opening length. If it is zero, only the leaf line is
                // drawn.
                float radius = (openingStart - openingEnd).Magnitude;
                if (radius > 0f)
                {
                    float startAngle = (closedEnd - hinge).RotationDegrees;
                    // The sweep is folded to at most 180 degrees. For example, a closed-end angle
                    // of 0 and a leaf angle of 270 give 270, which folds to 90. LinksDraaiend then
                    // negates the sweep to turn the other way.
                    float sweepAngle = System.Math.Abs((swingEnd - hinge).RotationDegrees - startAngle);
                    if (sweepAngle > 180f) { sweepAngle = 360f - sweepAngle; }
                    if (Element.Type == DeurType.LinksDraaiend)
                    {
                        sweepAngle *= -1f;
                    }
                    try
                    {
                        // A failed arc call is ignored, so the leaf line drawn above still shows
                        // the door.
                        csGraphics.DrawArc(thinPen, hinge.X - radius, hinge.Y - radius, 2f * radius, 2f * radius, startAngle, sweepAngle);
                    }
                    catch
                    {
                    }
                }
            }
            else if (Element.Type == DeurType.SchuifdeurLinks || Element.Type == DeurType.SchuifdeurRechts)
            {
                float length = (Element.P2 - Element.P1).Magnitude;
                float arrowHalfHeight = 30f;
                float arrowHeadLength = 50f;
                float arrowLength = 250f;
                Vector2D center = (Element.P1 + Element.P2) / 2f;
                float rotation = (Element.P2 - Element.P1).RotationDegrees;
                // The frame is moved to the wall centre and rotated along the wall, so the track
                // and arrow below can be drawn in local x/y coordinates. Restore undoes this at
                // the end.
                IGraphicsState csState = csGraphics.Save();
                csGraphics.TranslateTransform(center.X, center.Y);
                csGraphics.RotateTransform(rotation);
                if (Element.Gespiegeld == JaNee.Ja)
                {
                    // Flipping both axes moves the track to the other side of the wall and
                    // reverses the arrow.
                    csGraphics.ScaleTransform(-1f, -1f);
                }
                // The track runs the full wall length, 40 units beyond the door's half width.
                csGraphics.DrawLine(thickPen, (0f - length) / 2f, Element.Breedte / 2f + 40f, length / 2f, Element.Breedte / 2f + 40f);
                if (Element.Type == DeurType.SchuifdeurRechts)
                {
                    // The right-hand variant flips the arrow horizontally so it points the other
                    // way.
                    csGraphics.ScaleTransform(-1f, 1f);
                }
                // The arrow sits a further 70 units out from the track. For Breedte 200: 100 + 40
                // + 30 + 40 = 210.
                float arrowY = Element.Breedte / 2f + 40f + arrowHalfHeight + 40f;
                // A 250-unit shaft runs left from the right end, and two 50-unit head strokes at
                // its left end spread ±30.
                csGraphics.DrawLine(thinPen, length / 2f, arrowY, length / 2f - arrowLength, arrowY);
                csGraphics.DrawLine(thinPen, length / 2f - arrowLength, arrowY, length / 2f - arrowLength + arrowHeadLength, arrowY - arrowHalfHeight);
                csGraphics.DrawLine(thinPen, length / 2f - arrowLength, arrowY, length / 2f - arrowLength + arrowHeadLength, arrowY + arrowHalfHeight);
                csGraphics.Restore(csState);
            }
        }
        if (layer == 10)
        {
            // Only the wall pieces outside the opening are stroked, which leaves the doorway open.
            IPen outerPen = csDrawingResources.GetRaamMuurPenOuter(options.ColorWallOutline ?? calculatedColor, Element);
            csGraphics.DrawLine(outerPen, Element.P1, openingStart);
            csGraphics.DrawLine(outerPen, Element.P2, openingEnd);
        }
        if (layer == 20)
        {
            IPen innerPen = csDrawingResources.GetRaamMuurPenInner(options.ColorWallFill, Element);
            csGraphics.DrawLine(innerPen, Element.P1, openingStart);
            csGraphics.DrawLine(innerPen, Element.P2, openingEnd);
        }
    }
}
