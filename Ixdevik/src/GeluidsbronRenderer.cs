/*
 * Draws a Geluidsbron node according to its Type, adds a small mark when it is Autonoom, writes an
 * "A:" count on the floor plan, and ends with the shared address text. Every shape lies within a
 * few units of the origin. A thin lead runs from the node's left edge to x = 1.5 for every type
 * except Hoorn.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Geluidsbron))]
internal sealed class GeluidsbronRenderer : NodeRenderer<Geluidsbron>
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
        IFont font = drawingResources.GetRegularNodeFont(graphics, selected);

        IPen pen = drawingResources.GetMediumPen(color);

        IPen thinPen = drawingResources.GetThinPen(color);

        IBrush brush = drawingResources.GetSolidBrush(color);

        StringFormating format = StringFormating.CenterBottom;

        switch (Node.Type)
        {
            // Bel and any unlisted Type share this drawing: half of a circle of radius 2 centred
            // at (1.5, 0), closed by a vertical line at x = 1.5.
            case GeluidsbronType.Bel:
            default:
            {
                graphics.DrawArc(pen, -0.5f, -2, 4, 4, 270, 180);
                graphics.DrawLine(pen, 1.5f, -2, 1.5f, 2);
                graphics.DrawLine(thinPen, -Node.Width / 2, 0, 1.5f, 0);

                break;
            }
            case GeluidsbronType.Zoemer:
            {
                // Zoemer draws the other half of a circle centred at (3.5, 0), starting at 90
                // instead of 270, with a vertical line at the node's right edge.
                graphics.DrawArc(pen, 1.5f, -2, 4, 4, 90, 180);
                graphics.DrawLine(pen, Node.Width / 2, -2, Node.Width / 2, 2);
                graphics.DrawLine(thinPen, -Node.Width / 2, 0, 1.5f, 0);

                break;
            }

            case GeluidsbronType.Hoorn:
            {
                graphics.DrawRectangle(pen, -3.5f, -2, 4, 4);
                graphics.DrawLines(pen, new Vector2D[] { new Vector2D(.5f, 0), new Vector2D(3.5f, -1f), new Vector2D(2.5f, 1.5f), new Vector2D(.5f, 1) });

                break;
            }

            case GeluidsbronType.Sirene:
            {
                graphics.DrawLine(pen, 1.5f, -2, 1.5f, 2);
                graphics.DrawLine(pen, 1.5f, -2, Node.Width / 2, 0);
                graphics.DrawLine(pen, 1.5f, 2, Node.Width / 2, 0);

                graphics.DrawLine(thinPen, -Node.Width / 2, 0, 1.5f, 0);

                break;
            }
        }

        if (Node.Autonoom == JaNee.Ja)
        {
            float factor = 0;

            // The mark sits at y = -2 for every type except Hoorn, which keeps it at y = 0.
            if (Node.Type != GeluidsbronType.Hoorn)
            {
                factor = -2;
            }

            graphics.DrawLine(thinPen, -2, factor - 1.25f, -2, factor + 1.25f);
            graphics.DrawLine(pen, -1.5f, factor - 0.5f, -1.5f, factor + 0.5f);
            graphics.DrawLine(thinPen, -2.75f, factor, -2, factor);
            graphics.DrawLine(thinPen, -1.5f, factor, -0.75f, factor);
        }

        // The count is written only on the floor plan and only when Aantal is above 1. It is
        // bottom-aligned in a strip twice the node's width, running from y = -Height / 2 - 0.5 to
        // -0.5.
        if (renderContext == NodeRenderContext.Grondplan && Node.Aantal > 1)
        {
            Rectangle2D textArea = new Rectangle2D(-Node.Width, -Node.Height / 2 - 0.5f, 2*Node.Width,
                Node.Height / 2);

            graphics.TryDrawString("A:" + Node.Aantal.ToString(System.Globalization.CultureInfo.InvariantCulture), font, brush, textArea, format);
        }

        NodeRendererBase.RenderAdres(Node, graphics, color, renderContext, selected, rotation, adresPlaatsing, options, drawingResources);
    }
}
