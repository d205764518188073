/*
 * Draws a Maat dimension: two extension lines, the dimension line between them with a dot at each
 * end, and the measurement text turned to match the line. Every point comes precomputed from
 * Element.CalculatedInfo. This renderer only copies the print scale from the options onto the
 * element and sizes the pen, font and dots from that scale.
 */
using Valdator.Drawing;
using Valdator.Globalization;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

#pragma warning disable SA1600

[Renders(typeof(Maat))]
internal sealed class DimensionRenderer : GrondplanElementRenderer<Maat>
{
    public override void Render
    (
        int layerToRenderTo
        , IGraphics graphics
        , Color color
        , bool tinyScale
        , bool selected
        , RendererOptions options
        , IDrawingResources drawingResources
    )
    {
        // options is read without a null check, so callers must pass it; when RenderMaten is off,
        // nothing is drawn.
        if (!options.RenderMaten)
        {
            return;
        }

        if (options.PrintScale != Element.PrintScale)
        {
            Element.PrintScale = options.PrintScale;

            // A zero or negative scale becomes 0.02 so that the divisions below stay finite: 0.02
            // gives a font size argument of 2 / 0.02 = 100 and dots 1 / 0.02 = 50 wide.
            if (Element.PrintScale <= 0)
            {
                Element.PrintScale = 0.02f;
            }
        }

        IPen pen = drawingResources.GetMaatPen(color, Element.PrintScale);

        IBrush brush = drawingResources.GetSolidBrush(color);

        CalculatedMaatInfo calculatedMaatInfo = Element.CalculatedInfo;

        IFont font = drawingResources.GetMaatFont(graphics, selected, (2f / Element.PrintScale));

        graphics.DrawLine(pen, calculatedMaatInfo.P1, calculatedMaatInfo.P1PlusHPlusOver);
        graphics.DrawLine(pen, calculatedMaatInfo.P2, calculatedMaatInfo.P2PlusHPlusOver);

        graphics.DrawLine(pen, calculatedMaatInfo.P1PlusH, calculatedMaatInfo.P2PlusH);

        float circleWidth = 1 / Element.PrintScale;

        graphics.FillEllipse(brush, calculatedMaatInfo.P1PlusH.X - circleWidth / 2, calculatedMaatInfo.P1PlusH.Y - circleWidth / 2, circleWidth, circleWidth);
        graphics.FillEllipse(brush, calculatedMaatInfo.P2PlusH.X - circleWidth / 2, calculatedMaatInfo.P2PlusH.Y - circleWidth / 2, circleWidth, circleWidth);

        IGraphicsState state = graphics.Save();

        // Moving the origin to TextPoint and rotating there lets the text be centred at (0, 0)
        // along the line.
        graphics.TranslateTransform(calculatedMaatInfo.TextPoint.X, calculatedMaatInfo.TextPoint.Y);

        graphics.RotateTransform(calculatedMaatInfo.TextRotationDegrees);

        graphics.TryDrawString(calculatedMaatInfo.Text, font, brush, 0, 0, StringFormating.Center);

        graphics.Restore(state);
    }
}
