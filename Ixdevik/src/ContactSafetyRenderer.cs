/*
 * Draws a Beveiligingscontact, choosing its shape from Node.Type. Most shapes first draw
 * connection lines through RenderLijnen and then paint the filled symbol over the centre. In the
 * floor plan a count label is added above the symbol when more than one contact is present, and
 * the address is drawn last.
 */
using System;
using System.Globalization;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Beveiligingscontact))]
internal sealed class ContactSafetyRenderer : NodeRenderer<Beveiligingscontact>
{
    public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool highlighted, float? rotation, GrondplanNodeAdresPlaatsing? nodeAdresPlaatsing, RendererOptions options, IDrawingResources resources)
    {
        IFont font = resources.GetRegularNodeFont(graphics, highlighted);
        IPen pen = resources.GetMediumPen(color);
        IPen thinPen = resources.GetThinPen(color);
        IBrush brush = resources.GetSolidBrush(color);
        StringFormating format = StringFormating.CenterTop;
        switch (Node.Type)
        {
            case BeveiligingscontactType.Schootcontact:
                // With a gap of 0 the connection lines meet at the centre, and the filled shape
                // drawn next covers the join.
                RenderLijnen(graphics, context, thinPen, 0f);
                graphics.FillEllipse(brush, -1.5f, -3f, 3f, 3f);
                graphics.FillPolygon(brush, [new Vector2D(0f, -3f), new Vector2D(-1.5f, 3f), new Vector2D(1.5f, 3f)]);
                break;
            // Magneetcontact and any unlisted type share the filled 4 by 4 square.
            case BeveiligingscontactType.Magneetcontact:
            default:
                RenderLijnen(graphics, context, thinPen, 0f);
                graphics.FillRectangle(brush, -2f, -2f, 4f, 4f);
                break;
            // MechanischContact draws no connection lines. It draws only a filled circle whose
            // diameter equals Node.Width.
            case BeveiligingscontactType.MechanischContact:
                graphics.FillEllipse(brush, -Node.Width / 2f, -Node.Width / 2f, Node.Width, Node.Width);
                break;
            case BeveiligingscontactType.Trilcontact:
                RenderLijnen(graphics, context, thinPen, 0f);
                graphics.DrawLine(pen, -2f, -2f, 2f, -2f);
                graphics.FillPolygon(brush, [new Vector2D(0f, -2f), new Vector2D(-2f, 2f), new Vector2D(2f, 2f)]);
                break;
            case BeveiligingscontactType.Drukmat:
                RenderLijnen(graphics, context, thinPen, 0f);
                graphics.DrawLine(pen, -3f, 2f, 3f, 2f);
                graphics.FillPolygon(brush, [new Vector2D(-3f, -2f), new Vector2D(-1.5f, 2f), new Vector2D(1.5f, 2f), new Vector2D(3f, -2f)]);
                break;
            // A gap of 1 stops the lines at the edge of the 2-wide circle, leaving it hollow. For
            // a width of 6, the lines run from -3 to -1 and from 1 to 3.
            case BeveiligingscontactType.Afneemcontact:
                RenderLijnen(graphics, context, thinPen, 1f);
                graphics.DrawEllipse(pen, -1f, -1f, 2f, 2f);
                graphics.DrawLine(pen, 0f, -1f, 0f, -3f);
                break;
        }
        // The label box is twice the node width and centred on it. Its bottom edge lies 0.5 above
        // the node's top, and CenterTop aligns the text to the box's upper edge.
        if (context == NodeRenderContext.Grondplan && Node.Aantal > 1)
        {
            Rectangle2D rect = new Rectangle2D(-Node.Width, -Node.Height / 2f - 0.5f, 2f * Node.Width, Node.Height / 2f);
            graphics.TryDrawString(ResourceStringLoader.GetString(12632677) + Node.Aantal.ToString(CultureInfo.InvariantCulture), font, brush, rect, format);
        }
        RenderAdres(Node, graphics, color, context, highlighted, rotation, nodeAdresPlaatsing, options, resources);
    }
    /// <summary>
    /// Draws connection lines only in the Grondplan and EendraadschemaToolboxNode contexts. The
    /// left line appears only when the node has a parent. The right line appears only when the
    /// first child exists and is not a Nota. Each line stops gap units short of the centre.
    /// </summary>
    private void RenderLijnen(IGraphics graphics, NodeRenderContext context, IPen thinPen, float gap)
    {
        if (context != NodeRenderContext.Grondplan && context != NodeRenderContext.EendraadschemaToolboxNode) return;
        if (Node.Parent != null) graphics.DrawLine(thinPen, -Node.Width / 2f, 0f, -gap, 0f);
        if (Node.Children.Count > 0 && Node.Children[0] is not Nota) graphics.DrawLine(thinPen, gap, 0f, Node.Width / 2f, 0f);
    }
}
