/*
 * Draws a small appliance node: a box Node.Width wide and 4 units tall, its text centred inside,
 * an optional count label above it, and finally the address label. The text is turned 180 degrees
 * when the node angle would otherwise leave it upside down, and this turn applies only to the
 * text.
 */
#nullable enable
using System.Globalization;
using System.Text;
using Valdator;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(ToestelKlein))]
internal sealed class SmallApplianceNodeRenderer : NodeRenderer<ToestelKlein>
{
    public override void Render(IGraphics graphics, Color calculatedColor, NodeRenderContext context, bool isReversed, float? angle, GrondplanNodeAdresPlaatsing? placement, RendererOptions options, IDrawingResources resources)
    {
        IFont font = resources.GetRegularNodeFont(graphics, isReversed);
        IPen pen = resources.GetMediumPen(calculatedColor);
        IBrush brush = resources.GetSolidBrush(calculatedColor);
        StringFormating centeredFormat = StringFormating.Center | StringFormating.Middle;
        StringFormating bottomLeftFormat = StringFormating.Left | StringFormating.Bottom;
        graphics.DrawRectangle(pen, -Node.Width / 2f, -2f, Node.Width, 4f);
        if (!string.IsNullOrEmpty(Node.Tekst))
        {
            IGraphicsState? graphicsState = null;
            // The state is saved only when flipping, so graphicsState stays null otherwise and the
            // Restore below is skipped.
            bool shouldFlipText = Utilities.ShouldFlipText(angle);
            if (shouldFlipText)
            {
                graphicsState = graphics.Save();
                graphics.RotateTransform(180f);
            }
            graphics.TryDrawString(Node.Tekst, font, brush, 0f, 0f, centeredFormat);
            if (graphicsState != null)
            {
                graphics.Restore(graphicsState);
            }
        }
        // The count appears only on the floor plan and only for more than one unit. It is anchored
        // bottom-left at the box's top edge (y = -2), so it sits above the box. The number is
        // formatted with the invariant culture.
        if (context == NodeRenderContext.Grondplan && Node.Aantal > 1)
        {
            graphics.TryDrawString(ResourceStringLoader.GetString(12632677) + Node.Aantal.ToString(CultureInfo.InvariantCulture), font, brush, 0f, -2f, bottomLeftFormat);
        }
        RenderAdres(Node, graphics, calculatedColor, context, isReversed, angle, placement, options, resources);
    }
}
