using System.IO;
using Valdator.Ixdevik.Model;
using SkiaSharp;

namespace Valdator.Ixdevik.UnoPlatform.Presentation.Dialogs;

internal partial class CustomNodePreviewCanvas
{
    /// <summary>
    /// Draws the symbol's picture over the node's size (width x height millimetres at scale pixels per
    /// millimetre), centred on (centreX, centreY), smoothly scaled.
    /// </summary>
    private static void DrawSymbol(SKCanvas canvas, CustomNode node, double width, double height, float scale, float centreX, float centreY)
    {
        if (node?.Image == null)
        {
            return;
        }

        using var png = new MemoryStream();
        node.Image.SaveToStream(png, Valdator.Drawing.ImageFormat.Png);
        png.Position = 0;
        using SKBitmap? bitmap = SKBitmap.Decode(png);
        if (bitmap == null)
        {
            return;
        }

        float drawWidth = (float)width * scale;
        float drawHeight = (float)height * scale;
        var target = SKRect.Create(centreX - drawWidth / 2f, centreY - drawHeight / 2f, drawWidth, drawHeight);
        using var image = SKImage.FromBitmap(bitmap);
        using var paint = new SKPaint { IsAntialias = true };
        canvas.DrawImage(image, target, new SKSamplingOptions(SKFilterMode.Linear, SKMipmapMode.Linear), paint);
    }
}
