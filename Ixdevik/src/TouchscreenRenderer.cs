/*
 * Draws a Touchscreen as a hand with its finger on a screen outline, with small rays around the
 * fingertip. Every coordinate is a fixed literal in the node's own units and none is multiplied by
 * a scale. On the Grondplan, when Aantal is 2 or more, an "x N" label goes above the symbol, and
 * the shared address rendering runs last. Unlike the motor and push-button renderers, no text is
 * flipped here; labelRotation only reaches RenderAdres.
 */
using Valdator.Math;
using Valdator.Drawing;
using System;
using System.Globalization;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Touchscreen))]
internal sealed class TouchscreenRenderer : NodeRenderer<Touchscreen>
{
    public override void Render(IGraphics graphics, Color color, NodeRenderContext context, Boolean hightLight, Single? labelRotation, GrondplanNodeAdresPlaatsing? adresPlaatsing, RendererOptions options, IDrawingResources da)
    {
        IFont fnt = da.GetRegularNodeFont(graphics: graphics, hilighted: hightLight);
        IPen mediumPen = da.GetMediumPen(color: color);
        IPen thinPen = da.GetThinPen(color: color);
        IBrush brush = da.GetSolidBrush(color: color);
        StringFormating textLeftTop = StringFormating.FstBaseLine | StringFormating.AlignLeft;
        
        // Vingers van de hand
        graphics.DrawLine(thinPen, -0.35f, 0.9f, -0.35f, -1f);
        graphics.DrawArc(thinPen, -0.35f, -1.35f, 0.7f, 0.7f, 180f, 180f);
        graphics.DrawLine(thinPen, 0.35f, -1f, 0.35f, 0.45f);
        graphics.DrawArc(thinPen, 0.35f, -0.5f, 0.7f, 0.7f, 180f, 180f);
        graphics.DrawLine(thinPen, 1.05f, -0.15f, 1.05f, 0.6f);
        graphics.DrawArc(thinPen, 1.05f, -0.3f, 0.7f, 0.7f, 180f, 180f);
        graphics.DrawLine(thinPen, 1.75f, 0.05f, 1.75f, 0.75f);
        graphics.DrawArc(thinPen, 1.75f, 0f, 0.7f, 0.7f, 180f, 180f);
        
        // Handpalm en pols
        graphics.DrawLine(thinPen, 2.45f, 0.35f, 2.45f, 1.85f);
        graphics.DrawLine(thinPen, 2.45f, 1.85f, 1.9f, 2.75f);
        graphics.DrawLine(thinPen, 1.9f, 2.75f, 1.9f, 3f);
        graphics.DrawLine(thinPen, 1.9f, 3f, -0.1f, 3f);
        graphics.DrawLine(thinPen, -0.1f, 3f, -0.1f, 2.75f);
        graphics.DrawLine(thinPen, -0.1f, 2.75f, -1.1f, 1.1f);
        
        // Duim
        graphics.DrawArc(thinPen, -1.15f, 0.55f, 0.7f, 0.7f, 145f, 180f);
        graphics.DrawLine(thinPen, -0.5f, 0.7f, -0.35f, 0.9f);
        
        // Straaltjes rond de vingertop
        graphics.DrawLine(thinPen, -0.85f, -0.95f, -1.25f, -0.95f);
        graphics.DrawLine(thinPen, -0.6f, -1.55f, -0.9f, -1.85f);
        graphics.DrawLine(thinPen, 0f, -1.8f, 0f, -2.2f);
        graphics.DrawLine(thinPen, 0.6f, -1.55f, 0.9f, -1.85f);
        graphics.DrawLine(thinPen, 0.85f, -0.95f, 1.25f, -0.95f);
        
        // Scherm
        graphics.DrawLine(mediumPen, -1.3f, 2f, -3.5f, 2f);
        graphics.DrawLine(mediumPen, -3.5f, 2f, -3.5f, -3f);
        graphics.DrawLine(mediumPen, -3.5f, -3f, 3.5f, -3f);
        graphics.DrawLine(mediumPen, 3.5f, -3f, 3.5f, 2f);
        graphics.DrawLine(mediumPen, 3.5f, 2f, 3f, 2f);
        
        if(context == NodeRenderContext.Grondplan && this.Node.Aantal > 1)
        {
            // The label box is twice the node width, centred horizontally, and starts one unit
            // above the node's top edge. The count is formatted with InvariantCulture.
            Rectangle2D rect = new Rectangle2D(-Node.Width, -Node.Height / 2 - 1f, 2 * Node.Width, Node.Height / 2);
            graphics.TryDrawString("x" + Node.Aantal.ToString(provider: CultureInfo.InvariantCulture), fnt, brush, rect, textLeftTop);
        }
        
        NodeRendererBase.RenderAdres(node: this.Node, graphics: graphics, color: color, context: context, hightlight: hightLight, labelRotation: labelRotation, adrespos: adresPlaatsing, options: options, da: da);
    }
}
