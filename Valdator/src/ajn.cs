/*
 * Renders Deurslot nodes as a slanted bar with two half-circle arcs, an xN count in Grondplan mode
 * when Aantal exceeds 1, and the address label; Draaitrap nodes get a renderer that adds nothing
 * to ElementHolder.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Deurslot))]
sealed class DoorSlotRenderer : NodeElement<Deurslot>
{
    public override void RenderNode(IDrawingContext canvas, Color color, DrawMode displayMode, bool isPrint, float? printFactor, GrondplanNodeAdresPlaatsing? grondplanNodeAdresPlaatsing, RenderOptions? options, IRenderPalette resourceIndex)
    {
        var textStyle = resourceIndex.BodyShape(canvas, isPrint);
        var fillPaint = resourceIndex.FillPaint(color);
        var linePaint = resourceIndex.LinePaint(color);
        var textBrush = resourceIndex.SolidBrush(color);
        var textAlignment = TextAlignment.Middle;

        // The bottom edge runs the full width while the top edge stops 3 short on the right,
        // giving a slanted right end 4 high.
        canvas.DrawPolygon(fillPaint, new Vector2D[] { new Vector2D(-GetNode().Width / 2, -2), new Vector2D(-GetNode().Width / 2, 2), new Vector2D(GetNode().Width / 2, 2), new Vector2D(GetNode().Width / 2 - 3, -2) });
        // Two arcs of diameter 2 sit side by side, spanning x from -3 to -1 and from -1 to 1, in
        // the same vertical box.
        canvas.DrawArc(linePaint, -3, -0.5f, 2, 2, 0, -180);
        canvas.DrawArc(linePaint, -1, -0.5f, 2, 2, 0, -180);

        if (displayMode == DrawMode.Grondplan && GetNode().Aantal > 1)
        {
            var clearRect = new Rectangle2D(-GetNode().Width, -GetNode().Height / 2 - 0.5f, 2 * GetNode().Width, GetNode().Height / 2);
            TextSanitizer.AddText(canvas, $"x{GetNode().Aantal.ToString(System.Globalization.CultureInfo.InvariantCulture)}", textStyle, textBrush, clearRect, textAlignment);
        }

        NodeLayout.DrawAddressLabel(GetNode(), canvas, color, displayMode, isPrint, printFactor, grondplanNodeAdresPlaatsing, options, resourceIndex);
    }
}

[TargetTypeAttribute2(typeof(Draaitrap))]
sealed class TurnTrapRenderer : ElementHolder<Draaitrap>
{
}
