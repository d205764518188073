/*
 * Draws a Rechthoek floor-plan element. The outline pen uses the configured outline colour or
 * falls back to the given colour. The fill brush is created per call and disposed by the using
 * declaration. The rectangle is drawn centred on the origin after translating to the element's
 * centre and rotating by Hoek. The fill goes first, so the outline and any Kruis diagonals lie on
 * top. The state is restored afterwards.
 */
using Valdator.Drawing;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Rechthoek))]
internal sealed class RectangleElementRenderer : GrondplanElementRenderer<Rechthoek>
{
    public override void Render(int index, IGraphics graphics, Color color, bool isXrayEnabled, bool isSelected, RendererOptions options, IDrawingResources resources)
    {
        IPen pen = resources.GetRechthoekPenOuter(options.ColorItemsOutline ?? color, Element);
        using var brush = resources.CreateRechthoekBrushInner(options.ColorItemsFill, Element);

        {
            var breedte = Element.Breedte;
            float hoogte = Element.Hoogte;

            var state = graphics.Save();
            // Translating before rotating makes the rotation turn the rectangle about its own
            // centre, not about the drawing origin.
            graphics.TranslateTransform(Element.Center.X, Element.Center.Y);
            graphics.RotateTransform(Element.Hoek);
            graphics.FillRectangle(brush, -breedte / 2, -hoogte / 2, breedte, hoogte);
            graphics.DrawRectangle(pen, -breedte / 2, -hoogte / 2, breedte, hoogte);
            if (Element.VullingType == VullingType.Kruis)
            {
                graphics.DrawLine(pen, -breedte / 2, -hoogte / 2, breedte / 2, hoogte / 2);
                graphics.DrawLine(pen, -breedte / 2, hoogte / 2, breedte / 2, -hoogte / 2);
            }
            graphics.Restore(state);
        }
    }
}
