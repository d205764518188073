/*
 * Draws a Motor as an ellipse the size of the node, centred on the node's origin. It writes the
 * node's Tekst in the middle, turning it 180 degrees when ShouldFlipText says so, and adds an "x
 * N" quantity label on the Grondplan. Drawing ends with the shared address rendering from
 * NodeRendererBase.
 */
using Valdator.Math;
using Valdator.Drawing;
using System;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;
using System.Globalization;

[Renders(typeof(Motor))]
internal sealed class MotorRenderer : NodeRenderer<Motor>
{
    public override void Render(IGraphics graphics, Color color, NodeRenderContext context, Boolean hightLight, Single? labelRotation, GrondplanNodeAdresPlaatsing? adresPlaatsing, RendererOptions options, IDrawingResources da)
    {
        IPen mediumPen = da.GetMediumPen(color: color);
        IFont fnt = da.GetRegularNodeFont(graphics: graphics, hilighted: hightLight);
        IBrush brush = da.GetSolidBrush(color: color);
        
        // The origin is the node's centre, so a Width of 6 spans x from -3 to 3.
        graphics.DrawEllipse(pen: mediumPen, left: -Node.Width / 2, top: -Node.Height / 2, width: Node.Width, height: Node.Height);
        if (!String.IsNullOrEmpty(value: this.Node.Tekst))
        {
            StringFormating sf = StringFormating.AlignCenter;
            IGraphicsState gs = null;
            // Save and Restore limit the 180 degree turn to the Tekst alone. The quantity label
            // and the address are drawn unrotated.
            if (Utilities.ShouldFlipText(rotation: labelRotation))
            {
                gs = graphics.Save();
                graphics.RotateTransform(angle: 180);
            }
            
            graphics.TryDrawString(text: this.Node.Tekst, font: fnt, brush: brush, x: 0, y: 0, formatting: sf);
            if (gs is not null)
            {
                graphics.Restore(state: gs);
            }
        }
        
        
        // The quantity appears only on the Grondplan and only for Aantal of 2 or more. It is
        // formatted with InvariantCulture and placed at y -2.5.
        if(context == NodeRenderContext.Grondplan && this.Node.Aantal > 1)
        {
            StringFormating sf = StringFormating.BaseLine | StringFormating.AlignCenter;
            graphics.TryDrawString(text: "x" + Node.Aantal.ToString(provider: CultureInfo.InvariantCulture), font: fnt, brush: brush, x: 0, y: -2.5f, formatting: sf);
        }
        
        
        NodeRendererBase.RenderAdres(node: this.Node, graphics: graphics, color: color, context: context, hightlight: hightLight, labelRotation: labelRotation, adrespos: adresPlaatsing, options: options, da: da);
    }
   
}
