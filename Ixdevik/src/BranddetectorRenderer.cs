/*
 * Draws a fire-detector node as a square of side Node.Width centred on the origin, with a small
 * line-art symbol inside chosen by the detector type. On the floor plan, when the node's count is
 * above one, it also draws an "x" count label. The shared address rendering runs last.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;
using System.Globalization;

[Renders(typeof(Branddetector))]
internal sealed class BranddetectorRenderer : NodeRenderer<Branddetector>
{
    public BranddetectorRenderer()
    {
    }

    public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool isActive, float? angle, GrondplanNodeAdresPlaatsing? adresPlaatsing, RendererOptions options, IDrawingResources resources)
    {
        IFont font = resources.GetRegularNodeFont(graphics, isActive);
        IPen mediumPen = resources.GetMediumPen(color);
        IPen thinPen = resources.GetThinPen(color);
        IBrush brush = resources.GetSolidBrush(color);
        StringFormating stringFormating = StringFormating.RightAlign | StringFormating.BaseLine;

        // Width is used for both sides, so the outline is always square whatever Node.Height is.
        graphics.DrawRectangle(mediumPen, -Node.Width / 2, -Node.Width / 2, Node.Width, Node.Width);
        switch (Node.Type)
        {
            case BranddetectorType.Gasdetector:
                // Three lines make a triangle with its apex at (0, -1.5) and its base at y = 1.5.
                graphics.DrawLine(thinPen, 0, -1.5f, -2, 1.5f);
                graphics.DrawLine(thinPen, 0, -1.5f, 2, 1.5f);
                graphics.DrawLine(thinPen, -2, 1.5f, 2, 1.5f);
                break;
            case BranddetectorType.Manueel:
                // A small box from y = -2 to 0 with a vertical line through its centre that runs
                // on to y = 2.
                graphics.DrawRectangle(thinPen, -1, -2, 2, 2);
                graphics.DrawLine(thinPen, 0, -2, 0, +2);
                break;
            case BranddetectorType.Rookdetector:
                // One curve through five points swings left and then right, an S-shape from y = -2
                // to 2.
                graphics.DrawCurve(thinPen, new Vector2D(0, -2), new Vector2D(-0.75f, -1), new Vector2D(0, 0), new Vector2D(0.75f, 1), new Vector2D(0, 2));
                break;
            case BranddetectorType.Straaldetector:
                graphics.DrawLine(thinPen, 0, -3, 0, 3);
                // Each end of the vertical line gets a triangle, closed by the crossbars at y = 4
                // and y = -4.
                graphics.DrawLine(thinPen, -0.5f, -4, 0, -3);
                graphics.DrawLine(thinPen, 0.5f, -4, 0, -3);
                graphics.DrawLine(thinPen, -0.5f, 4, 0, 3);
                graphics.DrawLine(thinPen, 0.5f, 4, 0, 3);
                graphics.DrawLine(thinPen, -0.5f, 4, 0.5f, 4);
                graphics.DrawLine(thinPen, -0.5f, -4, 0.5f, -4);
                break;
            case BranddetectorType.Vlamdetector:
                // Two curves share both end points and bow on different sides, which gives a
                // closed flame outline.
                graphics.DrawCurve(thinPen, new Vector2D(0.5f, -2), new Vector2D(-1, -1), new Vector2D(-0.5f, 0), new Vector2D(0, 1), new Vector2D(-0.5f, 2));
                graphics.DrawCurve(thinPen, new Vector2D(0.5f, -2), new Vector2D(0, -1), new Vector2D(0.5f, 0), new Vector2D(1, 1), new Vector2D(-0.5f, 2));
                break;
            case BranddetectorType.Warmtedetector:
                graphics.DrawLine(thinPen, -1.5f, -1.5f, -1.5f, 1.5f);
                graphics.DrawLine(thinPen, 1.5f, -1.5f, -1.5f, 0);
                graphics.DrawLine(thinPen, 1.5f, 1.5f, -1.5f, 0);
                break;
            // The unspecified type draws only the square.
            case BranddetectorType.NietGespecifieerd:
                break;
        }

        // Invariant culture keeps the digits the same under any locale setting.
        if (context == NodeRenderContext.Grondplan && Node.Aantal > 1)
        {
            // The box is twice the node width wide and centred horizontally, starting at y =
            // -Height/2 - 0.5; right-aligned baseline formatting places the label at x = +Width.
            Rectangle2D textBounds = new(-Node.Width, -Node.Height / 2 - .5f, +Node.Width * 2, Node.Height / 2);
            graphics.TryDrawString("x" + Node.Aantal.ToString(CultureInfo.InvariantCulture), font, brush, textBounds, stringFormating);
        }

        // The address is drawn after the symbol, so it appears on top of the symbol.
        NodeRendererBase.RenderAdres(Node, graphics, color, context, isActive, angle, adresPlaatsing, options, resources);
    }
}
