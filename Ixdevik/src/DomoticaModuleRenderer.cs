/*
 * Draws a DomoticaModule node in coordinates centred on the node. It draws a box from x = -3 to
 * the right edge, a thin tick from the left edge to the box, an optional AC or DC symbol for the
 * input and for the outputs, a diagonal across the box, and the module name written a quarter turn
 * from the node. Both symbol helpers move to a given point, draw a fixed-size shape there and
 * restore the graphics state. The diagonal appears only when both symbols are defined, and it gets
 * a gap in the middle when a name is written.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(DomoticaModule))]
internal sealed class DomoticaModuleRenderer : NodeRenderer<DomoticaModule>
{
    public override void Render
        (
            IGraphics graphics
                , Color color
                , NodeRenderContext renderContext
                , bool selected
                , float? rotation
                , GrondplanNodeAdresPlaatsing? adresPlaatsing
                , RendererOptions options
                , IDrawingResources drawingResources
        )
    {
        IPen pen = drawingResources.GetThickPen(color);

        IPen thinPen = drawingResources.GetThinPen(color);

        IBrush brush = drawingResources.GetSolidBrush(color);

        IFont font = drawingResources.GetRegularNodeFont(graphics, selected);

        StringFormating format = StringFormating.Center;

        // The box is inset 2 units at top and bottom: with Width 20 and Height 10, it spans x = -3
        // to 10 and y = -3 to 3.
        graphics.DrawRectangle(pen, -3f, -Node.Height / 2f + 2, Node.Width / 2 + 3, Node.Height - 4);
        graphics.DrawLine(thinPen, -Node.Width / 2, -Node.Height / 2 + 10, -3, -Node.Height / 2 + 10);

        // The input symbol is anchored 4 units in from the left edge at y = Height / 2 - 4.5, and
        // the output symbol 2 units in from the right edge at y = -Height / 2 + 4.5.
        float left = -Node.Width / 2 + 4;

        float top = Node.Height / 2 - 4.5f;

        float right = Node.Width / 2 - 2;

        float bottom = -Node.Height / 2 + 4.5f;

        DomoticaModuleSymbool easySymbool = Node.SymboolIngang;

        // Ongedefinieerd and any other value draw no input symbol; the switch on SymboolUitgangen
        // below handles the outputs the same way.
        switch (easySymbool)
        {
            case DomoticaModuleSymbool.AC:
            {
                DrawHorizontalAc(graphics, color, left, top, drawingResources);

                break;
            }

            case DomoticaModuleSymbool.DC:
            {
                DrawHorizontalDc(graphics, color, left, top, drawingResources);

                break;
            }

            case DomoticaModuleSymbool.Ongedefinieerd:
            default:
            {
                // Niets
                break;
            }
        }

        easySymbool = Node.SymboolUitgangen;

        switch (easySymbool)
        {
            case DomoticaModuleSymbool.AC:
            {
                DrawHorizontalAc(graphics, color, right, bottom, drawingResources);

                break;
            }

            case DomoticaModuleSymbool.DC:
            {
                DrawHorizontalDc(graphics, color, right, bottom, drawingResources);

                break;
            }

            case DomoticaModuleSymbool.Ongedefinieerd:
            default:
            {
                // Niets
                break;
            }
        }

        DrawModuleName(Node, graphics, thinPen);

        if (!string.IsNullOrEmpty(Node.NaamModule))
        {
            IGraphicsState state = graphics.Save();

            // ShouldFlipText receives the angle passed in, or the node's own Rotation when none is
            // passed, shifted by π/2. A flip picks a 90 degree frame instead of 270, so the name
            // runs the other way.
            if (((float?) ((rotation ?? Node.Rotation) - (float) System.Math.PI / 2)).ShouldFlipText())
            {
                graphics.RotateTransform(90);

                // In the turned frame, the rectangle's width (Height - 4) runs along the box's
                // height and its height (Width / 2 + 3) covers the box's width; the two branches
                // differ only by a 2 unit offset.
                graphics.TryDrawString(Node.NaamModule, font, brush, new Rectangle2D(-Node.Height / 2 + 2, -Node.Width / 2, Node.Height - 4, Node.Width / 2 + 3),
                    format);
            }
            else
            {
                graphics.RotateTransform(270);

                graphics.TryDrawString(Node.NaamModule, font, brush, new Rectangle2D(-Node.Height / 2 + 2, -Node.Width / 2 + 2, Node.Height - 4, Node.Width / 2 + 3),
                    format);
            }

            graphics.Restore(state);
        }

    }

    private void DrawModuleName(DomoticaModule domoticaModule, IGraphics graphics, IPen thinPen)
    {

        if (domoticaModule.SymboolIngang == DomoticaModuleSymbool.Ongedefinieerd
            || domoticaModule.SymboolUitgangen == DomoticaModuleSymbool.Ongedefinieerd)
        {
            return;
        }

        Vector2D a = new Vector2D(-3, -domoticaModule.Height / 2 + 2); // Corner of normal rectangle
        Vector2D b = new Vector2D( domoticaModule.Width / 2, domoticaModule.Height / 2 - 2); // Corner of offset rectangle

        if (string.IsNullOrEmpty(domoticaModule.NaamModule))
        {
            // Draw diagonal
            graphics.DrawLine(thinPen, a, b);
        }
        else
        {
            // Draw naam-respecting diagonal
            float halfSpaceWidth = 1.5f;

            // Two lines at angle π/2 are placed through points 1.5 either side of the midpoint,
            // and the diagonal is cut where it meets them. With Width 20 and Height 10, a = (-3,
            // -3), b = (10, 3), the midpoint is (3.5, 0), and the lines pass through (2, 0) and
            // (5, 0).
            Vector2D middle = (a + b)/2;

            Line2D diagonal = new Line2D(a, b);
            Line2D leftLine = new Line2D(middle - new Vector2D(halfSpaceWidth, 0), (float) System.Math.PI / 2);
            Line2D rightLine = new Line2D(middle + new Vector2D(halfSpaceWidth, 0), (float) System.Math.PI / 2);

            Vector2D? leftDiverge = diagonal.IntersectionPoint(leftLine);
            Vector2D? rightDiverge = diagonal.IntersectionPoint(rightLine);

            // Each half is drawn only when its intersection exists, from its own corner up to the
            // cut.
            if (leftDiverge != null)
            {
                graphics.DrawLine(thinPen, a, leftDiverge.Value);
            }

            if (rightDiverge != null)
            {
                graphics.DrawLine(thinPen, b, rightDiverge.Value);
            }
        }
    }

    private void DrawHorizontalAc(IGraphics graphics, Color color, float x, float y, IDrawingResources drawingResources)
    {
        const float width = 1.5f;
        const float height = 3;

        Vector2D[] points;

        // Two cubic Béziers share the origin and form an S-shaped wave from y = -1.5 to 1.5,
        // swinging out to x = 1.5 in the first half and to x = -1.5 in the second.
        points = new Vector2D[7]
        {
            new Vector2D(0, -height / 2) // Start
            , new Vector2D(width, -1f / 3 * height)
            , new Vector2D(width, -1f / 6 * height)
            , new Vector2D(0, 0)
            , new Vector2D(-width, 1f / 6 * height)
            , new Vector2D(-width, 1f / 3 * height)
            , new Vector2D(0, height / 2) // Einde
        };

        IPen pen = drawingResources.GetThinPen(color);

        {
            IGraphicsState state = graphics.Save();

            graphics.TranslateTransform(x, y);

            graphics.DrawBezier(pen, points[0], points[1], points[2], points[3]);
            graphics.DrawBezier(pen, points[3], points[4], points[5], points[6]);

            graphics.Restore(state);
        }
    }

    private void DrawHorizontalDc(IGraphics graphics, Color color, float x, float y, IDrawingResources drawingResources)
    {

        float width = 1f;
        float height = 3;

        IPen pen = drawingResources.GetThinPen(color);

        {
            IGraphicsState state = graphics.Save();

            graphics.TranslateTransform(x, y);

            // Hoofdlijn
            graphics.DrawLine(pen, width / 2, -height / 2, width / 2, height/2);

            // Spanningslijnen
            for (int i = 0; i < 3; ++i)
            {
                // Draws three dashes of height / 5 = 0.6 at x = -0.5, beside the main line: y =
                // -1.5 to -0.9, -0.3 to 0.3, and 0.9 to 1.5.
                graphics.DrawLine(pen, -width / 2, -height / 2 + 2 * i * height / 5, -width / 2, -height / 2 + (2 * i + 1) * height / 5);
            }

            graphics.Restore(state);
        }
    }
}
