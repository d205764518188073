/*
 * Draws a Figuur element centred on its Center and rotated by Hoek. When the figure is not
 * selected it gets a dashed outline. The figure can be mirrored horizontally, and its image is
 * either stretched to the box or scaled to fit inside it, keeping its aspect. When kleur is set, a
 * fill rectangle is drawn over the image. All transforms are undone by restoring the saved
 * graphics state at the end.
 */
using Valdator.Drawing;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;
using System;

[Renders(typeof(Figuur))]
internal sealed class FiguurRenderer : GrondplanElementRenderer<Figuur>
{
    public override void Render(int grondplanLaag, IGraphics graphics, Color color, bool kleur, bool selected, RendererOptions options = null, IDrawingResources drawingResources = null)
    {
        options = options ?? new RendererOptions();
        IPen penOuter = drawingResources.GetFiguurPenOuterNoDash(color, this.Element, options.ScreenScale);
        using IPenDisposable penInner = drawingResources.CreateFiguurPenOuter(color, this.Element, options.ScreenScale);
        using IBrushDisposable brushSelected = drawingResources.CreateFiguurBrushSelected(color, this.Element);
        float breedte = this.Element.Breedte;
        float hoogte = this.Element.Hoogte;
        float schaal;
        // If either side is below 10 units, nothing is drawn at all, not even the outline.
        if (breedte < 10 || hoogte < 10)
        {
            return;
        }
        IGraphicsState state = graphics.Save();
        graphics.TranslateTransform(this.Element.Center.X, this.Element.Center.Y);
        float hoek = this.Element.Hoek;
        // This applies only when selected. Angles of ±90, ±180 and ±270 get 0.001° added, so they
        // never reach RotateTransform exactly. An angle of 0 is left as it is.
        if (selected && (hoek == 90 || hoek == -90 || hoek == 270 || hoek == -270 ||
            hoek == 180 || hoek == -180))
        {
            hoek += 0.001f;
        }
        graphics.RotateTransform(hoek);
        if (!selected)
        {
            graphics.TryDrawDashedRectangle(penInner, penOuter, -breedte / 2, -hoogte / 2, breedte, hoogte);
        }
        // The mirroring comes after the outline and before the image, so only the image and
        // overlay are flipped.
        if (this.Element.Gespiegeld == JaNee.Ja)
        {
            graphics.ScaleTransform(-1, 1);
        }
        if (this.Element.Image != null && this.Element.Image.Height > 0 && this.Element.Image.Width > 0 && breedte > 0 && hoogte > 0)
        {
            // The speed setting lasts only while the image is drawn. Quality is switched back on
            // right after.
            if (!selected)
            {
                graphics.OptimizeForSpeed();
            }
            if (this.Element.Plaatsing == FiguurPlaatsing.Opgevuld)
            {
                graphics.DrawImage(this.Element.Image, -breedte / 2, -hoogte / 2, breedte, hoogte);
            }
            else
            {
                float schaal1 = breedte / this.Element.Image.Width;
                float schaal2 = hoogte / this.Element.Image.Height;
                // The smaller ratio keeps the whole image inside the box. For a 200×100 box and a
                // 400×100 image, the ratios are 0.5 and 1, so the image is drawn 200×50, centred.
                schaal = Math.Min(schaal1, schaal2);
                graphics.DrawImage(this.Element.Image, -schaal * this.Element.Image.Width / 2, -schaal * this.Element.Image.Height / 2,
                    schaal * this.Element.Image.Width, schaal * this.Element.Image.Height);
            }
            if (!selected)
            {
                graphics.OptimizeForQuality();
            }
        }
        if (kleur)
        {
            graphics.FillRectangle(brushSelected, -breedte / 2, -hoogte / 2, breedte, hoogte);
        }
        graphics.Restore(state);
    }
}
