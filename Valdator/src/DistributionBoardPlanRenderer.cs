/*
 * Draws a distribution-board symbol around the node's origin: a filled body, a short centre stub
 * at one end, ticks at the other, and the node's number, turned 180 degrees when the placement
 * points left.
 */
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(VerdeelbordGrondplan))]
internal sealed class DistributionBoardPlanRenderer : NodeElement<VerdeelbordGrondplan>
{
    public override void RenderNode(IDrawingContext context, Valdator.Drawing.Color color, DrawMode mode, bool highlighted, float? rotation, GrondplanNodeAdresPlaatsing? placement, RenderOptions options, IRenderPalette palette)
    {
        var fillStyle = palette.FillPaint(color);
        var lineStyle = palette.LinePaint(color);
        // The body is 3 units shorter than the node, which leaves a 1.5-unit band at each end for
        // the ticks and the stub.
        context.DrawRectangle(fillStyle, -GetNode().Width / 2, -GetNode().Height / 2 + 1.5f, GetNode().Width, GetNode().Height - 3);
        context.DrawLine(lineStyle, 0, GetNode().Height / 2 - 1.5f, 0, GetNode().Height / 2);

        // Ticks start 1 unit in from each side and step a quarter of the inner width, so a width
        // of 10 gives ticks at x = -4, -2, 0, 2 and 4.
        for (var x = -GetNode().Width / 2 + 1f; x <= GetNode().Width / 2 - 1f; x += (GetNode().Width - 2) / 4)
            context.DrawLine(lineStyle, x, -GetNode().Height / 2, x, -GetNode().Height / 2 + 1.5f);

        if (!string.IsNullOrEmpty(GetNode().Nummer))
        {
            GraphicsState? state = null;
            if (AppUtilities.IsPointingLeft(rotation))
            {
                state = context.SaveState();
                context.Rotate(180);
            }
            var textStyle = palette.BodyShape(context, highlighted);
            var textBrush = palette.SolidBrush(color);

            TextSanitizer.AddText(context, GetNode().Nummer, textStyle, textBrush, 0, 0.25f, TextAlignment.Center);

            if (state != null) context.RestoreState(state);
        }
    }
}
