/*
 * Draws a distribution-board symbol in node-local coordinates centred on the origin: an outline
 * rectangle inset 1.5 units at top and bottom, short ticks in those insets, and the node's number,
 * turned 180 degrees when the text must be flipped.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(VerdeelbordGrondplan))]
internal sealed class DistributionBoardRenderer : NodeRenderer<VerdeelbordGrondplan>
{
    public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool metDetails, float? towerWidth, GrondplanNodeAdresPlaatsing? adresLigging, RendererOptions options, IDrawingResources resources)
    {
        var pen = resources.GetMediumPen(color);
        var tick = resources.GetThinPen(color);
        graphics.DrawRectangle(pen, -Node.Width / 2, -Node.Height / 2 + 1.5f, Node.Width, Node.Height - 3);
        graphics.DrawLine(tick, 0, Node.Height / 2 - 1.5f, 0, Node.Height / 2);
        // Ticks start 1 unit inside each side and step by a quarter of the remaining width: for
        // Width 10 the step is 2 and x takes -4, -2, 0, 2 and 4.
        for (var x = -Node.Width / 2 + 1; x <= Node.Width / 2 - 1; x += (Node.Width - 2) / 4)
        {
            graphics.DrawLine(tick, x, -Node.Height / 2, x, -Node.Height / 2 + 1.5f);
        }
        if (!string.IsNullOrEmpty(Node.Nummer))
        {
            IGraphicsState state = null;
            if (Utilities.ShouldFlipText(towerWidth))
            {
                // Saving before the rotation and restoring afterwards keeps the 180-degree turn
                // from affecting later drawing.
                state = graphics.Save();
                graphics.RotateTransform(180); // Render upside down.
            }
            var font = resources.GetRegularNodeFont(graphics, metDetails);
            var format = StringFormating.AlignCenterTop;
            var brush = resources.GetSolidBrush(color);
            graphics.TryDrawString(Node.Nummer, font, brush, 0, 0.25f, format);
            if (state != null)
            {
                graphics.Restore(state);
            }
        }
    }
}
