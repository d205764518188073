/*
 * Draws the Smeltveiligheid symbol as a horizontal line across the node with a fixed 8 by 3.5
 * rectangle over it. The node's text is placed below, and the phase is drawn in a rotated frame.
 */
using System;
using Valdator.Drawing;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Smeltveiligheid))]
internal sealed class SafetyEarthRenderer : NodeRenderer<Smeltveiligheid>
{
    public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool highlighted, float? rotation, GrondplanNodeAdresPlaatsing? nodeAdresPlaatsing, RendererOptions options, IDrawingResources resources)
    {
        IFont font = resources.GetRegularNodeFont(graphics, highlighted);
        IFont bigFont = resources.GetBoldNodeFont(graphics, highlighted);
        IPen pen = resources.GetMediumPen(color);
        IPen thinPen = resources.GetThinPen(color);
        IBrush brush = resources.GetSolidBrush(color);
        StringFormating format = StringFormating.CenterTop;
        graphics.DrawLine(thinPen, -Node.Width / 2f, 0f, Node.Width / 2f, 0f);
        graphics.DrawRectangle(pen, -FuseDimensions.SymbolWidth / 2f, -FuseDimensions.SymbolHeight / 2f, FuseDimensions.SymbolWidth, FuseDimensions.SymbolHeight);
        String text = Node.GetText();
        // The text is drawn centred with its top at y = 3, just below the 1.75 half-height of the
        // rectangle.
        if (!String.IsNullOrEmpty(text)) graphics.TryDrawString(text, font, brush, 0f, 3f, format);
        // The rotation is saved and restored around the phase label. The label is placed 3 units
        // beyond half the node width along the rotated axis, so it runs perpendicular to the line.
        if (!String.IsNullOrEmpty(Node.Fase))
        {
            var state = graphics.Save();
            graphics.RotateTransform(90f);
            graphics.TryDrawString(Node.Fase, font, brush, -1f, Node.Width / 2f + 3f);
            graphics.Restore(state);
        }
    }
    /// <summary>
    /// Fixed size of the fuse rectangle, independent of the node's own dimensions.
    /// </summary>
    private static class FuseDimensions
    {
        public static float SymbolWidth = 8f;
        public static float SymbolHeight = 3.5f;
    }
}
