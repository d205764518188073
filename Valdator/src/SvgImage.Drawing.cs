using Valdator.Math;
using Valdator.Drawing;
using SkiaSharp;

public sealed partial class SvgImage
{
	//Renders the unitSize part of the picture into a bitmap of the target's size and draws it at the target on the context.
    public void Render(IDrawingContext context, Rectangle2D unitSize, Rectangle2D target, Color? color = null)
    {
        if (GetRenderer() is null)
            return;

        var pixelWidth = ToPixels(target.Width);
        var pixelHeight = ToPixels(target.Height);
        using var bitmap = new SKBitmap(pixelWidth, pixelHeight, false);
        using (var canvas = new SKCanvas(bitmap))
        {
            RenderToCanvas(canvas, pixelWidth, pixelHeight, GetZoom(pixelWidth, unitSize.Width), -unitSize.Left, -unitSize.Top, color);
        }
        using var image = SkiaInterop.WrapBitmap(bitmap);
        context.DrawBitmap(image, target.Left, target.Top, target.Width, target.Height);
    }
}
