/*
 * Draws a loudspeaker symbol: a 2.5 by 4 magnet box left of the origin, and a cone flaring from it
 * to a 8-unit-high edge at x = 2.5. On the floor plan it adds an "xN" count when Aantal is above
 * 1, then the address.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Luidspreker))]
internal sealed class LoudspeakerRenderer : NodeRenderer<Luidspreker>
{
    public override void Render(
        IGraphics graphics,
        Color color,
        NodeRenderContext context,
        bool isSelected,
        float? dimension,
        GrondplanNodeAdresPlaatsing? adresplaatsing,
        RendererOptions options,
        IDrawingResources resources)
    {
        IFont regularNodeFont = resources.GetRegularNodeFont(graphics, isSelected);
        IPen mediumPen = resources.GetMediumPen(color);
        IBrush solidBrush = resources.GetSolidBrush(color);
        StringFormating stringFormating = StringFormating.Center;

        graphics.DrawRectangle(mediumPen, -2.5f, -2, 2.5f, 4);
        graphics.DrawLine(mediumPen, 0, -2, 2.5f, -4);
        graphics.DrawLine(mediumPen, 0, 2, 2.5f, 4);
        graphics.DrawLine(mediumPen, 2.5f, -4, 2.5f, 4);

        if (context == NodeRenderContext.Grondplan && Node.Aantal > 1)
        {
            // The box is 2*Width wide starting at -Width, so it is centred on the node. It spans
            // the upper half of the node's height, shifted up by 0.5.
            Rectangle2D textBox = new Rectangle2D(-Node.Width, -Node.Height / 2 - 0.5f, 2 * Node.Width, Node.Height / 2);
            graphics.TryDrawString("x" + Node.Aantal.ToString(System.Globalization.CultureInfo.InvariantCulture), regularNodeFont, solidBrush, textBox, stringFormating);
        }

        RenderAdres(Node, graphics, color, context, isSelected, dimension, adresplaatsing, options, resources);
    }
}
