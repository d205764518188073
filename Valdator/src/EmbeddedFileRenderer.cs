using System;
using Valdator.Drawing;
using Valdator.Ixdevik.Model;

/// <summary>
/// Draws an embedded file (drawing, PDF, SVG) in its rectangle, turned by its angle and mirrored
/// when asked: on screen its selection bitmap fitted inside a dashed frame, for output (face) the
/// content itself through RenderContent, and a tinted fill when it is selected.
/// </summary>
internal abstract class EmbeddedFileRenderer<T> : ElementHolder<T> where T : EmbeddedFile
{
    public override void RenderElement(int layer, IDrawingContext context, Color color, bool selected, bool face, RenderOptions options, IRenderPalette palette)
    {
        options = options ?? new RenderOptions();
        IStyleProvider outerPen = palette.PaintForSegmentWidth(color, GetElement(), options.GetScale());
        using StrokeStyle outerPenSelected = palette.BrushForSegment(color, GetElement(), options.GetScale());
        using BrushHandle selectedBrush = palette.OutlineForSegment(color, GetElement());

        float breedte = GetElement().Breedte;
        float hoogte = GetElement().Hoogte;
        if (breedte < 10 || hoogte < 10)
        {
            return;
        }

        GraphicsState state = context.SaveState();
        context.Translate(GetElement().Center.X, GetElement().Center.Y);
        context.Rotate(MathF.Round(GetElement().Hoek, 1));
        if (!face)
        {
            context.TryDrawDashedRectangle(outerPenSelected, outerPen, -breedte / 2, -hoogte / 2, breedte, hoogte);
        }

        // The mirror follows the rotation, so it flips along the element's own axes.
        if (GetElement().Gespiegeld == JaNee.Ja)
        {
            context.Scale(-1, 1);
        }

        RasterImage2 bitmap = GetElement().BitmapSelection;
        if (bitmap != null && bitmap.Height > 0 && bitmap.Width > 0)
        {
            // The smaller ratio fits the whole picture inside and keeps its proportions.
            float ratio = System.Math.Min(breedte / bitmap.Width, hoogte / bitmap.Height);
            if (!face)
            {
                context.OptimizeForSpeed();
                context.DrawBitmap(bitmap, -ratio * bitmap.Width / 2, -ratio * bitmap.Height / 2, ratio * bitmap.Width, ratio * bitmap.Height);
                context.OptimizeForQuality();
            }
            else
            {
                RenderContent(context, bitmap.Width, bitmap.Height, ratio, options);
            }
        }

        if (!face && selected)
        {
            context.FillRectangle(selectedBrush, -breedte / 2, -hoogte / 2, breedte, hoogte);
        }

        context.RestoreState(state);
    }

    /// <summary>
    /// Draws the content for output in a width by height box centred on the origin, at the given
    /// scale.
    /// </summary>
    protected abstract void RenderContent(IDrawingContext context, int width, int height, float scale, RenderOptions options);
}
