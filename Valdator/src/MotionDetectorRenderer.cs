/*
 * Renders a BewegingsdetectorActief node as a horizontal shaft with an arrowhead and an arc at
 * each end, adds an xN count above it in Grondplan mode when Aantal exceeds 1, and draws its
 * address label.
 */
using System.Globalization;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(BewegingsdetectorActief))]
sealed class MotionDetectorRenderer : NodeElement<BewegingsdetectorActief>
{
    public override void RenderNode(
        IDrawingContext canvas,
        Color color,
        DrawMode displayMode,
        bool isPrint,
        float? printFactor,
        GrondplanNodeAdresPlaatsing? grondplanNodeAdresPlaatsing,
        RenderOptions? options,
        IRenderPalette resourceIndex)
    {
        var textStyle = resourceIndex.BodyShape(canvas, isPrint);
        var fillPaint = resourceIndex.FillPaint(color);
        var linePaint = resourceIndex.LinePaint(color);
        var textBrush = resourceIndex.SolidBrush(color);
        var textAlignment = TextAlignment.CenterCenter;

        // Each arrowhead is two strokes from the tip at half the width, reaching 2.77 back and
        // 1.15 up or down; the arc's 6 by 6 box is centred on that same tip.
        canvas.DrawLine(fillPaint, -GetNode().Width / 2, 0, -GetNode().Width / 2 + 2.77f, -1.15f);
        canvas.DrawLine(fillPaint, -GetNode().Width / 2, 0, -GetNode().Width / 2 + 2.77f, 1.15f);
        canvas.DrawArc(fillPaint, -GetNode().Width / 2 - 3, -3, 6, 6, -30, 60);
        canvas.DrawLine(fillPaint, GetNode().Width / 2, 0, GetNode().Width / 2 - 2.77f, -1.15f);
        canvas.DrawLine(fillPaint, GetNode().Width / 2, 0, GetNode().Width / 2 - 2.77f, 1.15f);
        canvas.DrawArc(fillPaint, GetNode().Width / 2 - 3, -3, 6, 6, -210, 60);
        // The shaft stops 3 short of each tip, the arc radius, so it ends at the arcs instead of
        // running into the arrowheads.
        canvas.DrawLine(linePaint, -GetNode().Width / 2 + 3, 0, GetNode().Width / 2 - 3, 0);

        if (displayMode == DrawMode.Grondplan && GetNode().Aantal > 1)
        {
            // The box spans twice the node width, from 0.5 above the top edge to just above
            // centre: a node 10 high gets y from -5.5 to -0.5.
            var clearRect = new Rectangle2D(-GetNode().Width, -GetNode().Height / 2 - 0.5f, 2 * GetNode().Width, GetNode().Height / 2);
            TextSanitizer.AddText(canvas, $"x{GetNode().Aantal.ToString(CultureInfo.InvariantCulture)}", textStyle, textBrush, clearRect, textAlignment);
        }

        NodeLayout.DrawAddressLabel(GetNode(), canvas, color, displayMode, isPrint, printFactor, grondplanNodeAdresPlaatsing, options, resourceIndex);
    }
}
