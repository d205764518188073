/*
 * Draws the symbol for an appliance node, centred on the origin, and picks the pictogram from the
 * node's appliance type. Render gets its pens, brush and font from the shared drawing resources
 * and draws the outline box in the caller's frame. It then saves the graphics state and, in the
 * floor-plan and toolbox contexts, rotates before drawing the type-specific shapes. The state is
 * restored before RenderAdres, so the address label is drawn in the caller's frame. DrawDot and
 * DrawStar are small fill helpers that several cases share, and they work in the same node units
 * as the rest of the symbol.
 */
#nullable enable
using System;
using System.Text;
using Valdator;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Toestel))]
internal sealed class ApplianceNodeRenderer : NodeRenderer<Toestel>
{
    public override void Render(IGraphics csGraphics, Color calculatedColor, NodeRenderContext context, bool isReversed, float? angle, GrondplanNodeAdresPlaatsing? placement, RendererOptions options, IDrawingResources resources)
    {
        resources.GetThickPen(calculatedColor);
        IPen mediumPen = resources.GetMediumPen(calculatedColor);
        IPen thinPen = resources.GetThinPen(calculatedColor);
        IBrush brush = resources.GetSolidBrush(calculatedColor);
        // Only the charging-point label below uses this format and the tiny font fetched next. The
        // font depends on isReversed.
        StringFormating centeredFormat = StringFormating.Center | StringFormating.Middle;
        IFont tinyNodeFont = resources.GetTinyNodeFont(csGraphics, isReversed);
        // The charging point draws its own housing, so it gets no outline box. Every other type,
        // LaadpuntAuto2 included, gets a Width by Height box centred on the origin. The box is
        // drawn before the rotation below, so the node rotation never turns it.
        if (Node.Type != ToestelType.LaadpuntAuto)
        {
            csGraphics.DrawRectangle(mediumPen, -Node.Width / 2f, -Node.Height / 2f, Node.Width, Node.Height);
        }
        // The state is saved so that the rotation applied next is undone by the Restore after the
        // switch.
        IGraphicsState state = csGraphics.Save();
        if (context == NodeRenderContext.Grondplan || context == NodeRenderContext.EendraadschemaToolboxNode)
        {
            // Node.Rotation is in radians, and this line negates it and converts it to degrees.
            // For example, π/2 becomes -90 degrees. In other contexts the pictogram is drawn
            // unrotated.
            csGraphics.RotateTransform((float)(-Node.Rotation * 180f / System.Math.PI));
        }
        // A type with no case here draws only the outline box and the address.
        switch (Node.Type)
        {
            case ToestelType.Kookfornuis:
                // There are three dots on the quarter points: top-left, top-right and
                // bottom-right. For Width = Height = 8 they sit at (-2,-2), (2,-2) and (2,2).
                DrawDot(-Node.Width / 4f, -Node.Height / 4f, csGraphics, brush);
                DrawDot(Node.Width / 4f, -Node.Height / 4f, csGraphics, brush);
                DrawDot(Node.Width / 4f, Node.Height / 4f, csGraphics, brush);
                break;
            case ToestelType.Microgolfoven:
                {
                    for (int l = 0; l < 3; l++)
                    {
                        // Each row pairs a left arc that sweeps -180 degrees with a right arc that
                        // sweeps +180 degrees, so the two halves bulge in opposite directions and
                        // form an S-shaped wave. For Height 8, the rows start at y = 2 × (l -
                        // 1.5), that is -3, -1 and 1.
                        csGraphics.DrawArc(thinPen, -Node.Width / 4f, (float)Node.Height / 4f * ((float)l - 1.5f), Node.Width / 4f, (float)Node.Height / 4f, 0f, -180f);
                        csGraphics.DrawArc(thinPen, 0f, (float)Node.Height / 4f * ((float)l - 1.5f), Node.Width / 4f, (float)Node.Height / 4f, 0f, 180f);
                    }
                    break;
                }
            case ToestelType.ElektrischeOven:
                // This draws a full-width line across the upper quarter and a dot centred in the
                // lower quarter.
                csGraphics.DrawLine(thinPen, -Node.Width / 2f, -Node.Height / 4f, Node.Width / 2f, -Node.Height / 4f);
                DrawDot(0f, Node.Height / 4f, csGraphics, brush);
                break;
            case ToestelType.Wasmachine:
                // The circle spans two thirds of the box in each direction, with a dot at its
                // centre.
                csGraphics.DrawEllipse(thinPen, -Node.Width / 3f, -Node.Height / 3f, 2f * Node.Width / 3f, 2f * Node.Height / 3f);
                DrawDot(0f, 0f, csGraphics, brush);
                break;
            case ToestelType.Droogkast:
                // Two ellipses, each a third of the box in size, sit side by side and meet at x =
                // 0 in the upper part of the box. A dot sits below them.
                csGraphics.DrawEllipse(thinPen, -Node.Width / 3f, -Node.Height / 3f, Node.Width / 3f, Node.Height / 3f);
                csGraphics.DrawEllipse(thinPen, 0f, -Node.Height / 3f, Node.Width / 3f, Node.Height / 3f);
                DrawDot(0f, Node.Height / 4f, csGraphics, brush);
                break;
            case ToestelType.Vaatwasmachine:
                {
                    csGraphics.DrawEllipse(thinPen, -Node.Width / 4f, -Node.Height / 4f, Node.Width / 2f, Node.Height / 2f);
                    // The offset makes each diagonal end exactly on the inner circle, which has
                    // radius Width/4. For Width 8: offset = 4 - √2 = 2.586, so the line from the
                    // corner (-4,-4) ends at (-1.414,-1.414), the 45-degree point of a radius-2
                    // circle. The vertical ends also use Width, so the endpoints touch the circle
                    // only when the node is square.
                    float offset = (float)((double)(Node.Width / 2f) - System.Math.Sqrt(2.0) * (double)Node.Width / 8.0);
                    csGraphics.DrawLine(thinPen, -Node.Width / 2f, -Node.Height / 2f, offset - Node.Width / 2f, offset - Node.Height / 2f);
                    csGraphics.DrawLine(thinPen, -Node.Width / 2f, Node.Height / 2f, offset - Node.Width / 2f, (0f - offset) + Node.Height / 2f);
                    csGraphics.DrawLine(thinPen, Node.Width / 2f, -Node.Height / 2f, (0f - offset) + Node.Width / 2f, offset - Node.Height / 2f);
                    csGraphics.DrawLine(thinPen, Node.Width / 2f, Node.Height / 2f, (0f - offset) + Node.Width / 2f, (0f - offset) + Node.Height / 2f);
                    break;
                }
            case ToestelType.Koelkast:
                DrawStar(0f, 0f, thinPen, csGraphics, brush);
                break;
            case ToestelType.Diepvriezer:
                {
                    for (int k = 0; k < 3; k++)
                    {
                        // There are three stars at x = -3, 0 and 3. Each one reaches 1 unit plus a
                        // 0.4 tip dot, so neighbours stay apart.
                        DrawStar((k - 1) * 3f, 0f, thinPen, csGraphics, brush);
                    }
                    break;
                }
            case ToestelType.Ventilator:
                // Unlike the cases above, these sizes are fixed and do not scale with Width or
                // Height. They form two 3-unit circles that touch at the origin.
                csGraphics.DrawEllipse(thinPen, -3f, -1.5f, 3f, 3f);
                csGraphics.DrawEllipse(thinPen, 0f, -1.5f, 3f, 3f);
                break;
            case ToestelType.Stoomoven:
                {
                    float arcHeight = 2.2f;
                    float arcWidth = 3f;
                    float arcSpacing = 1.3f;
                    // There are three wave rows spaced arcSpacing apart, at y offsets -1.3, 0 and
                    // 1.3. Each row is a quarter arc, a half arc and a quarter arc.
                    for (int h = -1; h <= 1; h++)
                    {
                        csGraphics.DrawArc(thinPen, -arcWidth, (float)h * arcSpacing, arcWidth, arcHeight, 180f, 90f);
                        csGraphics.DrawArc(thinPen, (0f - arcWidth) / 2f, (float)h * arcSpacing - arcHeight / 2f, arcWidth, arcHeight, 180f, 180f);
                        csGraphics.DrawArc(thinPen, 0f, (float)h * arcSpacing, arcWidth, arcHeight, 270f, 90f);
                    }
                    break;
                }
            case ToestelType.LaadpuntAuto:
                {
                    // The charger uses fixed coordinates: a base plate, a body drawn as three
                    // lines, a display rectangle, a cable path down the right side and a filled
                    // plug at its top.
                    csGraphics.DrawRectangle(mediumPen, -3.5f, 3.5f, 7f, 1f);
                    csGraphics.DrawLine(mediumPen, -3f, 3.5f, -3f, -4.5f);
                    csGraphics.DrawLine(mediumPen, -3f, -4.5f, 3f, -4.5f);
                    csGraphics.DrawLine(mediumPen, 3f, 3.5f, 3f, -4.5f);
                    csGraphics.DrawRectangle(thinPen, -2f, -4f, 4f, 2.5f);
                    csGraphics.DrawLine(thinPen, 0f, -1f, 0f, 3f);
                    csGraphics.DrawLine(thinPen, 3f, -2f, 3.5f, -2f);
                    csGraphics.DrawLine(thinPen, 3.5f, -2f, 3.5f, 2f);
                    csGraphics.DrawLine(thinPen, 3.5f, 2f, 4f, 2f);
                    csGraphics.DrawLine(thinPen, 4f, 2f, 4f, -3f);
                    float plugWidth = 0.7f;
                    csGraphics.FillRectangle(brush, 4f - plugWidth / 2f, -4.5f, plugWidth, 1.5f);
                    // The label is two resource strings on separate lines. It is centred in a 6 by
                    // 4 area between the display and the base.
                    string text = ResourceStringLoader.GetString(12647847) + Environment.NewLine + ResourceStringLoader.GetString(12647850);
                    Rectangle2D layoutArea = new Rectangle2D(-3f, -1f, 6f, 4f);
                    csGraphics.TryDrawString(text, tinyNodeFont, brush, layoutArea, centeredFormat);
                    if (context == NodeRenderContext.Grondplan || context == NodeRenderContext.EendraadschemaToolboxNode)
                    {
                        // The short lead-in line on the left appears only when the node has a
                        // parent and an unrotated orientation. FloatsAreEqual keeps tiny float
                        // noise in Rotation from suppressing it.
                        if (Node.Parent != null && Utilities.FloatsAreEqual(Node.Rotation, 0f))
                        {
                            csGraphics.DrawLine(thinPen, -4.5f, 0f, -3f, 0f);
                        }
                    }
                    break;
                }
            case ToestelType.LaadpuntAuto2:
                {
                    csGraphics.DrawArc(mediumPen, -2.5f, -3f, 6f, 6f, 270f, 270f);
                    csGraphics.DrawArc(mediumPen, -3.25f, -2.5f, 1.5f, 2f, 0f, 180f);
                    csGraphics.DrawLine(mediumPen, -2.5f, -0.5f, -2.5f, 0f);
                    csGraphics.DrawLine(mediumPen, -3.25f, -1.5f, -3.25f, -2.25f);
                    csGraphics.DrawLine(mediumPen, -3.25f, -2.25f, -1.75f, -2.25f);
                    csGraphics.DrawLine(mediumPen, -1.75f, -2.25f, -1.75f, -1.5f);
                    csGraphics.DrawLine(mediumPen, -3f, -2.25f, -3f, -3f);
                    csGraphics.DrawLine(mediumPen, -2f, -2.25f, -2f, -3f);
                    csGraphics.DrawArc(thinPen, -1.25f, 1.25f, 1f, 0.5f, 0f, 180f);
                    csGraphics.DrawLine(thinPen, -1.25f, 1.5f, -1.25f, 1f);
                    csGraphics.DrawLine(thinPen, -0.25f, 1.5f, -0.25f, 1f);
                    csGraphics.DrawArc(thinPen, 1.25f, 1.25f, 1f, 0.5f, 0f, 180f);
                    csGraphics.DrawLine(thinPen, 1.25f, 1.5f, 1.25f, 1f);
                    csGraphics.DrawLine(thinPen, 2.25f, 1.5f, 2.25f, 1f);
                    csGraphics.DrawLine(thinPen, -1.5f, 1f, -1.25f, 1f);
                    csGraphics.DrawLine(thinPen, -0.25f, 1f, 1.25f, 1f);
                    csGraphics.DrawLine(thinPen, 2.25f, 1f, 2.5f, 1f);
                    csGraphics.DrawLine(thinPen, -1.5f, 1f, -1.5f, 0f);
                    csGraphics.DrawLine(thinPen, -1.5f, 0f, -1.25f, 0f);
                    csGraphics.DrawLine(thinPen, -1.25f, 0f, -0.75f, -1.5f);
                    csGraphics.DrawLine(thinPen, -0.75f, -1.5f, 1.75f, -1.5f);
                    csGraphics.DrawLine(thinPen, 1.75f, -1.5f, 2.25f, 0f);
                    csGraphics.DrawLine(thinPen, 2.25f, 0f, 2.5f, 0f);
                    csGraphics.DrawLine(thinPen, 2.5f, 0f, 2.5f, 1f);
                    csGraphics.DrawEllipse(thinPen, -1f, 0f, 0.75f, 0.75f);
                    csGraphics.DrawEllipse(thinPen, 1.25f, 0f, 0.75f, 0.75f);
                    csGraphics.DrawLine(thinPen, 0f, 0f, 1f, 0f);
                    break;
                }
        }
        // The state is restored before the address is drawn, so the rotation above does not apply
        // to RenderAdres.
        csGraphics.Restore(state);
        RenderAdres(Node, csGraphics, calculatedColor, context, isReversed, angle, placement, options, resources);
    }

    /// <summary>
    /// Fills a circle of diameter 2 centred on (x, y). For example, (1, 1) covers the square from
    /// (0,0) to (2,2).
    /// </summary>
    private void DrawDot(float x, float y, IGraphics csGraphics, IBrush csBrush)
    {
        float diameter = 2f;
        csGraphics.FillEllipse(csBrush, x - diameter / 2f, y - diameter / 2f, diameter, diameter);
    }

    private void DrawStar(float x, float y, IPen csPen, IGraphics csGraphics, IBrush csBrush)
    {
        float diameter = 2f;
        for (int i = 0; i < 6; i++)
        {
            // The degree value is doubled before it is converted, so for i = 0..5 the spokes point
            // at 60, 120, 180, 240, 300 and 360 degrees: six spokes 60 degrees apart, each 1 unit
            // long.
            double angle = (double)(30 + i * 30) * System.Math.PI * 2.0 / 180.0;
            float pointX = (float)((double)x + System.Math.Cos(angle) * (double)diameter / 2.0);
            float pointY = (float)((double)y + System.Math.Sin(angle) * (double)diameter / 2.0);
            csGraphics.DrawLine(csPen, pointX, pointY, x, y);
            // Each spoke tip gets a filled dot of diameter 0.8 centred on the tip.
            csGraphics.FillEllipse(csBrush, pointX - 0.4f, pointY - 0.4f, 0.8f, 0.8f);
        }
    }
}
