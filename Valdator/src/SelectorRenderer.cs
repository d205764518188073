/*
 * Draws a Kiezer node centred on the origin: a filled bar as wide as the node and 4 units high,
 * two small circles joined by a line, a count label in floor-plan mode, and finally the shared
 * address label.
 */
using Valdator.Ixdevik.Model;
using Valdator.Drawing;
using Valdator.Math;

[TargetTypeAttribute2(typeof(Kiezer))]
internal sealed class SelectorRenderer : NodeElement<Kiezer>
{
    public SelectorRenderer()
    {
    }

    public override void RenderNode(IDrawingContext d, Color color, DrawMode objectType, bool vanWereldBlauwdruk, float? schermProjectieSchaalFactor, GrondplanNodeAdresPlaatsing? grondplanNodeAdresPlaatsing, RenderOptions renderOptions, IRenderPalette painter)
    {
        TextStyle font = painter.BodyShape(d, vanWereldBlauwdruk);
        IStyleProvider brushColor = painter.FillPaint(color);
        IStyleProvider pen = painter.LinePaint(color);
        Brush2 textBrush = painter.SolidBrush(color);
        
        TextAlignment tekstAlignment = TextAlignment.TopCenter;
        
        d.DrawRectangle(brushColor, -GetNode().Width / 2, -2, GetNode().Width, 4);
        // Circles of diameter 1.5 centred at x -1.5 and x 1.5 on y 0; the line joins those x
        // positions along the circles' top edge at y -0.75.
        d.DrawEllipse(pen, -1.5f - 0.75f, -0.75f, 1.5f, 1.5f);
        d.DrawEllipse(pen, 0.75f, -0.75f, 1.5f, 1.5f);
        d.DrawLine(pen, -1.5f, -0.75f, 1.5f, -0.75f);
        
        if (objectType == DrawMode.Grondplan && GetNode().Aantal > 1)
        {
            // The count sits in a box twice the node's width, spanning y from -Height/2 - 0.5 to
            // -0.5; InvariantCulture keeps the number's format independent of locale.
            Rectangle2D rect = new Rectangle2D(-GetNode().Width, -GetNode().Height / 2 - 0.5f, 2 * GetNode().Width, GetNode().Height / 2);
            TextSanitizer.AddText(d, "aantal: " + GetNode().Aantal.ToString(System.Globalization.CultureInfo.InvariantCulture), font, textBrush, rect, tekstAlignment);
        }

        NodeLayout.DrawAddressLabel(GetNode(), d, color, objectType, vanWereldBlauwdruk, schermProjectieSchaalFactor, grondplanNodeAdresPlaatsing, renderOptions, painter);
    }
}
