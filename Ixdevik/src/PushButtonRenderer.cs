/*
 * Draws a Drukknop symbol whose geometry is all multiplied by the node's Schaal. It starts with an
 * outer circle of radius 3 and an inner circle of radius 1, then adds decorations chosen by JaNee
 * flags: connection stubs, a cross, a shield bracket, rolluik triangles and a dimmer triangle.
 * Centred texts and the knoppen count are drawn inside an optional 180 degree flip, which is
 * undone before the shared address rendering runs last.
 */
using Valdator.Math;
using Valdator.Drawing;
using System;
using System.Collections.Generic;
using System.Linq;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;
using System.Globalization;

[Renders(typeof(Drukknop))]
internal sealed class PushButtonRenderer : NodeRenderer<Drukknop>
{
   
    public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool hightLight, Single? labelRotation, GrondplanNodeAdresPlaatsing? adresPlaatsing, RendererOptions options, IDrawingResources da)
    {
        IFont regularFont = da.GetRegularNodeFont(graphics: graphics, hilighted: hightLight);
        IFont smallFont = da.GetSmallNodeFont(graphics: graphics, hilighted: hightLight);
        IPen mediumPen = da.GetMediumPen(color: color);
        IPen thinPen = da.GetThinPen(color: color);
        IBrush brush = da.GetSolidBrush(color: color);
        StringFormating textLeftTop     = StringFormating.FstBaseLine | StringFormating.AlignLeft;
        StringFormating textRightTop    = StringFormating.FstBaseLine | StringFormating.AlignRight;
        
        // With Schaal 2 the outer circle has a diameter of 12 and the inner one a diameter of 4.
        Single scale = this.Node.Schaal;
        
        // Cirkel
        graphics.DrawEllipse(pen: mediumPen, left: -3 * scale, top: -3 * scale, width: 6 * scale, height: 6 * scale);
        
        // Middelste cirkel
        graphics.DrawEllipse(pen: thinPen, left: -1 * scale, top: -1 * scale, width: 2 * scale, height: 2 * scale);
        
        // Connection stubs are drawn only in the Normal context and only for multi-button, rolluik
        // or dimmer variants.
        if(this.Node.AantalKnoppen > 1 || this.Node.Rolluikdrukknop == JaNee.Ja || this.Node.Dimmer == JaNee.Ja)
        {
            if(context == NodeRenderContext.Normal)
            {
                // The left stub needs a parent, and the right stub needs a first child that is not
                // a Nota. Each stub reaches 1.25 times scale inward from the node edge, so Width 8
                // and scale 1 give a left stub from -4 to -2.75.
                if(this.Node.Parent is not null)
                graphics.DrawLine(pen: thinPen, x1: -Node.Width / 2, y1: 0, x2: -Node.Width / 2 + 1.25f * scale, y2: 0);   
                if(this.Node.Children.Count > 0 && this.Node.Children[0] is not Nota)
                    graphics.DrawLine(pen: thinPen, x1: Node.Width / 2, y1: 0, x2: Node.Width / 2 - 1.25f * scale,  y2: 0);   
            }
        }
        
        
        
        // Kruisje eronder tekenen indien nodig
        if (this.Node.Verklikkerlamp == JaNee.Ja)
        {
            // 0.707 is about 1/sqrt(2), so the cross ends lie on the inner circle of radius scale.
            Single s = 0.707f * scale;
            
            graphics.DrawLine(pen: thinPen, x1: -s, y1: -s, x2: s, y2: s);
            graphics.DrawLine(pen: thinPen, x1: -s, y1: s, x2: s, y2: -s);
        }
        
        // 2 lijntjes eronder trekken indien afgeschermd
        if (this.Node.Afgeschermd == JaNee.Ja)
        {
            this.DrawAfgeschermd(graphics: graphics, pen: thinPen, scale: scale);
        }
        
        // Rolluikschakelaar indien nodig tekenen
        if (this.Node.Rolluikdrukknop == JaNee.Ja)
        {
            this.DrawRolluik(node: this.Node, graphics: graphics, brush: brush, scale: scale);
        }
        
        // Dimmer tekenen indien nodig
        if (this.Node.Dimmer == JaNee.Ja)
        {
            this.DrawDimmer(graphics: graphics, pen: thinPen, scale: scale);
        }
        
        // The texts are joined with ", ", giving for example "½, x3".
        List<String> centeredTexts = new List<String>();
        if(this.Node.HalfWaterdicht == JaNee.Ja)
        {
            centeredTexts.Add(item: "½");
        }
        
        if(context == NodeRenderContext.Grondplan && this.Node.Aantal > 1)
        {
            centeredTexts.Add(item: "x" + Node.Aantal.ToString(provider: CultureInfo.InvariantCulture));
        }
        
        // The flip covers only the centred texts and the knoppen count. The circles and
        // decorations are never rotated here.
        IGraphicsState gs = null;
        if (Utilities.ShouldFlipText(rotation: labelRotation))
        {
            gs = graphics.Save();
            graphics.RotateTransform(angle: 180);
        }
        
        if(centeredTexts.Count > 0)
        {
            // The box is twice the node width, centred horizontally. It starts half a unit above
            // the node's top edge and is half the node height tall.
            Rectangle2D rect = new Rectangle2D(-Node.Width, top: -Node.Height / 2 -0.5f,  2 * Node.Width, Node.Height / 2 );
            String str = String.Join(", ", values: centeredTexts.ToArray());
            graphics.TryDrawString(str, regularFont, brush, rect, textLeftTop);   
        }
        
        // Als het aantal drukknoppen > 1 dan tekenen we ook een schuin lijntje en het aantal knoppen
        if(this.Node.AantalKnoppen > 1)
        {
            // The diagonal starts about 2 times scale from the centre (1.41 times sqrt 2) and ends
            // about 4 times scale out, crossing the outer circle at radius 3.
            graphics.DrawLine(pen: thinPen, x1: 1.41f * scale, y1: -1.41f * scale, x2: 2.82f * scale, y2: -2.82f * scale);
            // A compact symbol uses the small font for the count.
            IFont font = this.Node.CompactSymbool == JaNee.Ja ? smallFont : regularFont;
            
            graphics.TryDrawString(text: this.Node.AantalKnoppen.ToString(), font: font, brush: brush, x: 2.75f * scale, y: -2.5f * scale, formatting: textRightTop);   
        }
        
        if (gs is not null)
        {
            graphics.Restore(state: gs);
        }
        
        NodeRendererBase.RenderAdres(node: this.Node, graphics: graphics, color: color, context: context, hightlight: hightLight, labelRotation: labelRotation, adrespos: adresPlaatsing, options: options, da: da);
    }
    
    
    /// <summary>
    /// Fills in a right-angled outline left of the circle. With scale 1 its corners are (-4,-1),
    /// (-4,-2.5) and (-1,-1).
    /// </summary>
    private void DrawDimmer(IGraphics graphics, IPen pen, Single scale)
    {
        Single x1 = 4 * scale;
        Single x2 = 1 * scale;
        
        
        Single y = 1 * scale;
        Single y2 = 2.5f * scale;
        
        graphics.DrawLine(pen: pen, x1: -x1, y1: -y, x2: -x1, y2: -y2);
        graphics.DrawLine(pen: pen, x1: -x1, y1: -y2, x2: -x2, y2: -y);
        graphics.DrawLine(pen: pen, x1: -x1, y1: -y, x2: -x2, y2: -y);
    }
    
    /// <summary>
    /// Draws a bracket below the circle. With scale 1, short ticks at y -2.5 run from x ±2.7 to
    /// ±2.2, then vertical lines drop to y -3.5, and a crossbar joins them there.
    /// </summary>
    private void DrawAfgeschermd(IGraphics graphics, IPen pen, Single scale)
    {
        Single boll = 2.7f;
        Single boll1 = 2.2f;
        Single y1 = 2.5f;
        Single y2 = y1 + 1;
        
        graphics.DrawLine(pen: pen, x1: -boll * scale, y1: -y1 * scale, x2: -boll1 * scale, y2: -y1 * scale);
        graphics.DrawLine(pen: pen, x1: boll * scale, y1: -y1 * scale, x2: boll1 * scale, y2: -y1 * scale);
        graphics.DrawLine(pen: pen, x1: -boll1 * scale, y1: -y1 * scale, x2: -boll1 * scale, y2: -y2 * scale);
        graphics.DrawLine(pen: pen, x1: boll1 * scale, y1: -y1 * scale, x2: boll1 * scale, y2: -y2 * scale);
        graphics.DrawLine(pen: pen, x1: -boll1 * scale, y1: -y2 * scale, x2: boll1 * scale, y2: -y2 * scale);
    }
    
    
    /// <summary>
    /// Draws two filled triangles left of the circle, pointing away from each other. With scale 1
    /// the tips sit at (-3.5,-0.5) and (-3.5,-3.5), and the bases lie at y -1.75 and -2.25 between
    /// x -4.25 and -2.75.
    /// </summary>
    private void DrawRolluik(Drukknop node, IGraphics graphics, IBrush brush, Single scale)
    {
        // When Dimmer is Ja, orientation -1 mirrors both triangles to positive y. That moves them
        // clear of the dimmer outline's y range of -1 to -2.5 on the same side.
        Int32 orientation = node.Dimmer == JaNee.Ja ? -1 : 1;
        Single bol = 3.5f * scale;
        Single pijl = 4.25f * scale;
        Single  horizontal = 2.75f * scale;
        Single y1 = 0.50f * scale * orientation;
        Single y2 = 1.75f * scale * orientation;
        Single y3 = 3.50f * scale * orientation;
        Single y4 = 2.25f * scale * orientation;
        
        
        graphics.FillPolygon(brush: brush, points: new [] { new Vector2D(x: -bol, y: -y1), new Vector2D(x: -pijl, y: -y2), new Vector2D(x: -horizontal, y: -y2)});
        graphics.FillPolygon(brush: brush, points: new [] { new Vector2D(x: -bol, y: -y3), new Vector2D(x: -pijl, y: -y4), new Vector2D(x: -horizontal, y: -y4)});
    }
}
