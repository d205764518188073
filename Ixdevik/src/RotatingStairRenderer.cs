/*
 * Draws a winding stair around centre P1, with a radius equal to the distance from P1 to P2. Layer
 * 30 fills the disc. Layer 35 draws the outer and inner arcs, radial tread lines and a direction
 * arrow along the middle radius. Every sweep starts at the direction from P1 to P2 and turns by
 * Hoek degrees. Other layer numbers draw nothing.
 */
using Valdator;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;
using System;

[Renders(typeof(Draaitrap))]
sealed class RotatingStairRenderer : GrondplanElementRenderer<Draaitrap>
{

    public override void Render(int layer, IGraphics graphics, Color color, bool teMarkeren, bool overflow, RendererOptions options, IDrawingResources resources)
    {
        Vector2D vector = (Element.P1 - Element.P2);
        float magnitude = vector.Magnitude;
        // When P1 and P2 coincide the radius is zero, and no layer draws anything.
        if (magnitude <= 0)
            return;

        switch (layer)
        {
            case 30:

                using (var brushinner = resources.CreateTrapBrushInner(options.ColorItemsFill, Element))
                {
                    graphics.FillEllipse(brushinner, (Element.P1.ToPointF().X - magnitude), (Element.P1.ToPointF().Y - magnitude), 2 * magnitude, 2 * magnitude);
                }

                break;

            case 35:

                var penouter = resources.GetTrapPenOuter((options.ColorItemsOutline ?? color), Element);

                using (var arrowBrush = resources.GetTrapArrowBrush((options.ColorItemsOutline ?? color)))
                using (var pen = resources.GetTrapArrowPen((options.ColorItemsOutline ?? color)))
                {
                    // The inner radius is one eighth of the outer one; an outer radius of 80 gives
                    // 10.
                    float magnitude1 = magnitude / 8;

                    graphics.DrawArc(penouter, Element.P1.ToPointF().X - magnitude, Element.P1.ToPointF().Y - magnitude, 2 * magnitude, 2 * magnitude, (Element.P2 - Element.P1).RotationDegrees, Element.Hoek);
                    graphics.DrawArc(penouter, Element.P1.ToPointF().X - magnitude1, Element.P1.ToPointF().Y - magnitude1, 2 * magnitude1, 2 * magnitude1, (Element.P2 - Element.P1).RotationDegrees, Element.Hoek);

                    // One tread line per at most 20 degrees, rounded up: Hoek 90 gives n = 5 and a
                    // step of 18 degrees. Hoek 0 still gives n = 1 and a step of zero.
                    int n = Math.Max(1, (int)Math.Ceiling(Math.Abs(this.Element.Hoek / 20)));
                    float deltaHoek = Element.Hoek / n;

                    // The loop runs to n inclusive, so it draws n + 1 lines and both ends of the
                    // sweep get one. Hoek 90 puts lines at 0, 18, 36, 54, 72 and 90 degrees past
                    // the start.
                    for (int i = 0; i <= n; i++)
                    {
                        // The angle is converted from degrees to radians. ptA lies on the outer
                        // circle and ptB on the inner one, along the same ray.
                        var ptA = Element.P1 + Vector2D.FromMagnitudeAndRotation(magnitude, (float)(((Element.P2 - Element.P1).RotationDegrees + i * deltaHoek) * Math.PI / 180.0));
                        var ptB = Element.P1 + Vector2D.FromMagnitudeAndRotation(magnitude1, (float)(((Element.P2 - Element.P1).RotationDegrees + i * deltaHoek) * Math.PI / 180.0));
                        graphics.DrawLine(penouter, ptB, ptA);
                    }

                    // 0.017453292f is π/180. The point left lies 10 degrees before the sweep end
                    // and middle lies 30 degrees before it, both on the middle radius. Math.Sign
                    // makes these offsets follow the turning direction, and Hoek 0 gives no
                    // offset.
                    Vector2D left = Element.P1 + Vector2D.FromMagnitudeAndRotation((magnitude + magnitude1) / 2, ((Element.P2 - Element.P1).RotationDegrees + Element.Hoek - 10 * Math.Sign(Element.Hoek)) * 0.017453292f);
                    Vector2D middle = Element.P1 + Vector2D.FromMagnitudeAndRotation((magnitude + magnitude1) / 2, ((Element.P2 - Element.P1).RotationDegrees + Element.Hoek - 30 * Math.Sign(Element.Hoek)) * 0.017453292f);
                    // right and left2 lie 50 units to either side of middle, perpendicular to the
                    // chord from middle to left. This makes a triangle with its tip at left.
                    Vector2D right = middle + Vector2D.FromMagnitudeAndRotation(50, (middle - left).Rotation + (float)(Math.PI / 2.0));
                    Vector2D left2 = middle + Vector2D.FromMagnitudeAndRotation(50, (middle - left).Rotation - (float)(Math.PI / 2.0));
                    Vector2D base2 = Element.P1 + Vector2D.FromMagnitudeAndRotation((magnitude + magnitude1) / 2, ((Element.P2 - Element.P1).RotationDegrees + 10 * Math.Sign(Element.Hoek)) * 0.017453292f);

                    Vector2D[] pointArray =
                    {
                    left,
                    right,
                    left2
                    };

                    var p = DIContainer.Instance.Get<IDrawingResourceFactory>().GetGraphicsPath();
                    p.AddLines(pointArray);
                    float miniMagnitude = (magnitude + magnitude1) / 2;
                    // The middle-radius arc starts at base2, 10 degrees into the sweep, and runs
                    // Hoek minus 40 degrees. It therefore ends at middle, the base of the
                    // arrowhead.
                    graphics.DrawArc(penouter, Element.P1.X - miniMagnitude, Element.P1.Y - miniMagnitude, 2 * miniMagnitude, 2 * miniMagnitude, (base2 - Element.P1).RotationDegrees, Element.Hoek - 40 * Math.Sign(Element.Hoek));
                    graphics.FillPath(arrowBrush, p);
                    // Saving and restoring keeps the translation to base2 limited to the 100-unit
                    // dot drawn there, which marks the arrow's tail.
                    var state = graphics.Save();
                    graphics.TranslateTransform(base2.X, base2.Y);
                    graphics.FillEllipse(arrowBrush, -50, -50, 100, 100);
                    graphics.Restore(state);
                }

                break;

        }
    }
}
