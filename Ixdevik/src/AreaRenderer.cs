/*
 * Fills a Vlak element as a rectangle of Breedte by Hoogte, centred on Element.Center and turned
 * by Element.Hoek, in its Kleur with an alpha taken from Transparantie. When the element's own
 * Selected flag is set, it also outlines the rectangle with a selection pen sized from the screen
 * scale.
 */
using Valdator.Drawing;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Vlak))]
internal sealed class AreaRenderer : GrondplanElementRenderer<Vlak>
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
        // Transparantie is a percentage turned into alpha: 0 gives 255 (opaque) and 100 gives 0
        // (invisible).
        Color fillColor = Color.FromArgb(255 - Element.Transparantie * 255 / 100, Element.Kleur);

        if (options == null)
        {
            options = new RendererOptions();
        }

        using (IBrushDisposable brush = drawingResources.CreateSolidBrush(fillColor))
        using (IPenDisposable selectionPen = drawingResources.CreateGrondplanSelectionAreaPen(options.ScreenScale))
        {
            float width = Element.Breedte;

            float height = Element.Hoogte;

            // Save and Restore wrap the translation and rotation so they do not carry over to
            // whatever is drawn next.
            IGraphicsState state = graphics.Save();

            graphics.TranslateTransform(Element.Center.X, Element.Center.Y);

            graphics.RotateTransform(Element.Hoek);

            graphics.FillRectangle(brush, -width / 2, -height / 2, width, height);

            if (Element.Selected)
            {
                graphics.DrawRectangle(selectionPen, -width / 2, -height / 2, width, height);
            }

            graphics.Restore(state);
        }
    }
}
