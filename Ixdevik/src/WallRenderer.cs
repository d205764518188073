/*
 * Draws a Muur wall as one line from P1 to P2, stroked with the outer pen on layer 10 and with the
 * inner fill pen on layer 20; any other layer draws nothing.
 */
using Valdator.Drawing;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Muur))]
internal sealed class WallRenderer : GrondplanElementRenderer<Muur> {
    public WallRenderer() {
    }

    public override void Render(int layer, IGraphics graphics, Color symbolColorEffective, bool highlight, bool ghost, RendererOptions options, IDrawingResources resources) {
        if (layer == 10) {
            // When the options give no outline colour, the symbol colour is used instead.
            IPen penW = resources.GetMuurPenOuter(options.ColorWallOutline ?? symbolColorEffective, Element);
            graphics.DrawLine(penW, Element.P1, Element.P2);
        }

        if (layer == 20) {
            IPen pen2 = resources.GetMuurPenInner(options.ColorWallFill, Element);
            graphics.DrawLine(pen2, Element.P1, Element.P2);
        }
    }
}
