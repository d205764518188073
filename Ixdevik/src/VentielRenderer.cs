/*
 * Draws a Ventiel node: a circle of radius 2 at the origin, a short stem at x = 0 from y = 2 to 3,
 * and a box from x = -4 to 4 and y = 1 to 5, crossed by both diagonals. Optional Tekst is centred
 * on the origin. On the floor plan and in the toolbox, it adds connection stubs and an "A:" count,
 * and it always ends with the shared address.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Ventiel))]
internal sealed class VentielRenderer : NodeRenderer<Ventiel>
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
        IPen pen = drawingResources.GetMediumPen(color);

        IPen thinPen = drawingResources.GetThinPen(color);

        IBrush brush;

        IFont font;

        StringFormating format;

        graphics.DrawEllipse(pen, -2, -2, 4, 4);

        graphics.DrawLine(thinPen, 0, 2, 0, 3);

        graphics.DrawLine(pen, -4, 1, 4, 5);
        graphics.DrawLine(pen, -4, 5, 4, 1);
        graphics.DrawLine(pen, -4, 1, -4, 5);
        graphics.DrawLine(pen, 4, 1, 4, 5);

        if (!string.IsNullOrEmpty(Node.Tekst))
        {
            IGraphicsState? state = null;

            // The state is saved only when the text must be flipped, and restored only in that
            // case; the 180 degree turn applies just to Tekst.
            if (Utilities.ShouldFlipText(rotation))
            {
                state = graphics.Save();

                graphics.RotateTransform(180);
            }

            font = drawingResources.GetRegularNodeFont(graphics, selected);

            format = StringFormating.Center;

            brush = drawingResources.GetSolidBrush(color);

            graphics.TryDrawString(Node.Tekst, font, brush, 0, 0, format);

            if (state != null)
            {
                graphics.Restore(state);
            }

        }

        if (renderContext == NodeRenderContext.Grondplan || renderContext == NodeRenderContext.EendraadschemaToolboxNode)
        {
            // Stubs at y = 0 reach from the circle out to x = ±4: the left one when there is a
            // Parent, the right one when the first child is not a Nota.
            if (Node.Parent != null)
            {
                graphics.DrawLine(thinPen, -4, 0, -2, 0);
            }

            if (Node.Children.Count > 0 && (Node.Children[0] is Nota == false))
            {
                graphics.DrawLine(thinPen
                    , 4
                    , 0
                    , 2
                    , 0
                );
            }

            if (Node.Aantal > 1)
            {
                format = StringFormating.CenterTop;

                font = drawingResources.GetRegularNodeFont(graphics, selected);

                brush = drawingResources.GetSolidBrush(color);

                // An Aantal above 1 is written top-aligned at (0, -2), formatted with the
                // invariant culture.
                graphics.TryDrawString("A:" + Node.Aantal.ToString(System.Globalization.CultureInfo.InvariantCulture), font, brush, 0, -2, format);
            }
        }

        NodeRendererBase.RenderAdres(Node, graphics, color, renderContext, selected, rotation, adresPlaatsing, options, drawingResources);
    }
}
