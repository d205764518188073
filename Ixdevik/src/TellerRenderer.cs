/*
 * Draws a meter node as a rectangle with a line across its upper part. When the node has text, it
 * draws that text centred in a transformed graphics state, which is restored afterwards.
 */
using Valdator.Drawing;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Teller))]
internal sealed class TellerRenderer : NodeRenderer<Teller>
{
    public TellerRenderer()
    {
    }

    public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool isActive, float? angle, GrondplanNodeAdresPlaatsing? adresPlaatsing, RendererOptions options, IDrawingResources resources)
    {
        IPen mediumPen = resources.GetMediumPen(color);

        graphics.DrawRectangle(mediumPen, -Node.Width / 2f, -Node.Height / 2f, Node.Width, Node.Height);
        // The line sits 3 units below the rectangle's y = -Height/2 edge.
        graphics.DrawLine(mediumPen, -Node.Width / 2f, -Node.Height / 2f + 3, Node.Width / 2f, -Node.Height / 2f + 3);

        if (!string.IsNullOrEmpty(Node.Tekst))
        {
            // Saving first keeps the translate and rotate limited to the text; the Restore below
            // undoes both.
            IGraphicsState state = graphics.Save();
            // Moves the text origin 1.5 units down, halfway into the 3-unit band below the line.
            graphics.TranslateTransform(0, 1.5f);
            if (Utilities.ShouldFlipText(angle))
            {
                // Turns the text half a turn around the shifted origin when ShouldFlipText returns
                // true for the angle.
                graphics.RotateTransform(180);
            }

            IFont font = resources.GetRegularNodeFont(graphics, isActive);
            StringFormating stringFormating = StringFormating.Center;
            IBrush brush = resources.GetSolidBrush(color);
            graphics.TryDrawString(Node.Tekst, font, brush, 0, 0, stringFormating);
            graphics.Restore(state);
        }
    }
}
