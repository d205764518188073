/*
 * Draws the Aarding symbol: a thin stub from the node's top edge down to the centre, then three
 * horizontal bars spaced 1 apart, each 0.75 shorter on both sides than the one above. Optional
 * text is drawn beside the bars.
 */
using System;
using Valdator.Drawing;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Aarding))]
internal sealed class EarthRenderer : NodeRenderer<Aarding>
{
    public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool highlighted, float? rotation, GrondplanNodeAdresPlaatsing? nodeAdresPlaatsing, RendererOptions options, IDrawingResources resources)
    {
        IPen pen = resources.GetMediumPen(color);
        IPen thinPen = resources.GetThinPen(color);
        graphics.DrawLine(thinPen, 0f, -Node.Height / 2f, 0f, 0f);
        graphics.DrawLine(pen, -Node.Width / 2f, 0f, Node.Width / 2f, 0f);
        graphics.DrawLine(pen, -Node.Width / 2f + 0.75f, 1f, Node.Width / 2f - 0.75f, 1f);
        graphics.DrawLine(pen, -Node.Width / 2f + 1.5f, 2f, Node.Width / 2f - 1.5f, 2f);
        // The graphics state is saved and restored so the rotation and translation do not affect
        // later drawing. When ShouldFlipText is true, the 180-degree turn is applied before
        // translating. The offset to the right edge is therefore taken in the flipped frame, and
        // the text lands on the opposite side.
        if (!String.IsNullOrEmpty(Node.Tekst))
        {
            IFont font = resources.GetRegularNodeFont(graphics, highlighted);
            IBrush brush = resources.GetSolidBrush(color);
            var state = graphics.Save();
            if (Utilities.ShouldFlipText(rotation)) graphics.RotateTransform(180f);
            graphics.TranslateTransform(Node.Width / 2f, -1f);
            graphics.TryDrawString(Node.Tekst, font, brush, 0f, 0f);
            graphics.Restore(state);
        }
    }
}
