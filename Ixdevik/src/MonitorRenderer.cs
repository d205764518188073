/*
 * Draws a monitor symbol for a Monitor node. It consists of a thick outer frame with the node's
 * width and a fixed height of 6, an inset screen, and a row of three LED circles in the strip
 * below the screen. In the floor plan it then adds an optional count, and it finishes with the
 * address.
 */
using System.Globalization;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Valdator.Ixdevik.Model.Monitor))]
internal sealed class MonitorRenderer : NodeRenderer<Valdator.Ixdevik.Model.Monitor> {
    public MonitorRenderer() {
    }

    public override void Render(IGraphics graphics, Color symbolColorEffective, NodeRenderContext renderContext, bool zoomedOut, float? knooppuntBarWidth, GrondplanNodeAdresPlaatsing? adresPlaatsing, RendererOptions options, IDrawingResources resources) {
        float width = Node.Width;
        float height = 6.0f;

        IFont font = resources.GetRegularNodeFont(graphics, zoomedOut);
        IPen thickSymbolPen = resources.GetMediumPen(symbolColorEffective);
        IPen thinSymbolPen = resources.GetThinPen(symbolColorEffective);
        IBrush symbolBrush = resources.GetSolidBrush(symbolColorEffective);
        const StringFormating textFormating = StringFormating.TopCenter;

        graphics.DrawRectangle(thickSymbolPen, -width / 2, -height / 2, width, height);

        float screenInset = 0.5f;
        float bottomPartInset = 1.5f;
        // The screen is inset 0.5 on three sides and leaves 1.5 at the bottom for the LED strip;
        // with a height of 6 the screen is 4 high and runs from y -2.5 to 1.5.
        graphics.DrawRectangle(thinSymbolPen, -width / 2 + screenInset, -height / 2 + screenInset, width - 2 * screenInset, height - (screenInset + bottomPartInset));

        const int ledCount = 3;
        float diameter = 0.75f;
        // The LEDs and four equal gaps share the width; with a width of 10, each gap is (10 - 3 ×
        // 0.75) / 4 = 1.9375.
        float distance = (width - ledCount * diameter) / (ledCount + 1);
        for (int i = 0; i < ledCount; i++) {
            float posX = -width / 2 + (i + 1) * distance + i * diameter;
            // Every LED uses the same y, (6 - 1.5) / 2 - 0.375 = 1.875, which centres it at 2.25,
            // inside the 1.5 to 3 strip.
            float posY = (height - bottomPartInset) / 2 - diameter / 2;
            graphics.DrawEllipse(thinSymbolPen, posX, posY, diameter, diameter);
        }

        if (renderContext == NodeRenderContext.Grondplan && Node.Aantal > 1) {
            // The count box is twice the node width, centred in x, and starts one unit beyond
            // -Node.Height/2; it uses Node.Height, not the fixed frame height.
            Rectangle2D textRect = new Rectangle2D(-Node.Width, -Node.Height / 2.0f - 1.0f, (2 * Node.Width), (Node.Height / 2.0f));
            graphics.TryDrawString("× " + Node.Aantal.ToString(CultureInfo.InvariantCulture), font, symbolBrush, textRect, textFormating);
        }

        RenderAdres(Node, graphics, symbolColorEffective, renderContext, zoomedOut, knooppuntBarWidth, adresPlaatsing, options, resources);
    }
}
