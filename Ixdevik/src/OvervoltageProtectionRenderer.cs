/*
 * Draws the Overspanningsbeveiliging symbol: a baseline at y = 5, a 2 by 6 rectangle from y = -2
 * to 4, and a lead from the baseline up into the rectangle ending in a chevron. Tweepolig adds a
 * second lead and chevron through the top.
 */
using System;
using Valdator.Drawing;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Overspanningsbeveiliging))]
internal sealed class OvervoltageProtectionRenderer : NodeRenderer<Overspanningsbeveiliging>
{
    public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool highlighted, float? rotation, GrondplanNodeAdresPlaatsing? nodeAdresPlaatsing, RendererOptions options, IDrawingResources resources)
    {
        IPen pen = resources.GetMediumPen(color);
        IPen thinPen = resources.GetThinPen(color);
        IFont font = resources.GetRegularNodeFont(graphics, highlighted);
        IBrush brush = resources.GetSolidBrush(color);
        StringFormating format = StringFormating.CenterBottom;
        graphics.DrawLine(thinPen, -Node.Width / 2f, 5f, Node.Width / 2f, 5f);
        // For Tweepolig, the top lead runs from the centre up through the rectangle to y = -3.
        // Otherwise it is only a stub from the rectangle's top edge to -3.
        if (Node.Type == OvervoltageProtectionType.Tweepolig) graphics.DrawLine(thinPen, 0f, 0f, 0f, -3f);
        else graphics.DrawLine(thinPen, 0f, -2f, 0f, -3f);
        graphics.DrawLine(thinPen, 0f, 5f, 0f, 2f);
        if (Node.Type == OvervoltageProtectionType.Tweepolig)
        {
            graphics.DrawLine(pen, 0f, 0f, -.5f, -1f);
            graphics.DrawLine(pen, 0f, 0f, .5f, -1f);
        }
        // The two strokes meet at (0, 2) and spread downward, forming a chevron that points up.
        graphics.DrawLine(pen, 0f, 2f, -.5f, 3f);
        graphics.DrawLine(pen, 0f, 2f, .5f, 3f);
        graphics.DrawRectangle(pen, -1f, -2f, 2f, 6f);
        // CenterBottom at y = -3 puts the text just above the top lead.
        if (!String.IsNullOrEmpty(Node.Tekst)) graphics.TryDrawString(Node.Tekst, font, brush, 0f, -3f, format);
    }
}
