/*
 * Draws the symbol for an Intercom node. The body is a fixed set of rectangles and lines, and an
 * arrow is drawn with a disposable accent stroke. In ground-plan mode an optional count label is
 * added, and the shared address label is drawn last. All styles and brushes come from the palette
 * passed in, derived from the one color.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Intercom))]
internal sealed class IntercomRenderer : NodeElement<Intercom>
{
    public override void RenderNode(IDrawingContext dc, Color color, DrawMode planMode, bool inSelectie, float? lineWeight, GrondplanNodeAdresPlaatsing? nodeAdres, RenderOptions lightStatus, IRenderPalette dispatcher)
    {
        TextStyle textStyle = dispatcher.BodyShape(dc, inSelectie);
        IStyleProvider lampColor = dispatcher.FillPaint(color);
        Brush2 tempColor = dispatcher.SolidBrush(color);
        TextAlignment status = TextAlignment.Center;
        // The body shapes all use the one fill-derived style, and their coordinates are fixed;
        // only the count label below depends on the node's size.
        dc.DrawRectangle(lampColor, -4f, -2f, 6f, 4f);
        dc.DrawRectangle(lampColor, -1f, -1f, 1f, 2f);
        dc.DrawLine(lampColor, 2f, -2f, 0f, -1f);
        dc.DrawLine(lampColor, 2f, 2f, 0f, 1f);
        // The accent stroke is disposed after the five arrow strokes, so it must not be used
        // outside this block.
        using (StrokeStyle color2 = dispatcher.AccentBrush(color))
        {
            dc.DrawLine(color2, 0f, 0f, 3.5f, 0f);
            dc.DrawLine(color2, 0f, 0f, 1f, 0.5f);
            dc.DrawLine(color2, 0f, 0f, 1f, -0.5f);
            dc.DrawLine(color2, 3.5f, 0f, 2.5f, -0.5f);
            dc.DrawLine(color2, 3.5f, 0f, 2.5f, 0.5f);
        }
        if (planMode == DrawMode.Grondplan && GetNode().Aantal > 1)
        {
            // The label box is derived from the node's size. With Width 4 and Height 6 the
            // arguments are -4, -3.5, 8 and 3, and Aantal 3 gives the text x3.
            Rectangle2D rectangle = new Rectangle2D(-GetNode().Width, (0f - GetNode().Height) / 2f - 0.5f, 2f * GetNode().Width, GetNode().Height / 2f);
            TextSanitizer.AddText(dc, "x" + GetNode().Aantal.ToString(System.Globalization.CultureInfo.InvariantCulture), textStyle, tempColor, rectangle, status);
        }
        // This runs in every draw mode, after any count label.
        NodeLayout.DrawAddressLabel(GetNode(), dc, color, planMode, inSelectie, lineWeight, nodeAdres, lightStatus, dispatcher);
    }
}
