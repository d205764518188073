using SkiaSharp;
using Valdator.Drawing;
using Valdator.Drawing.Platform.SkiaSharp;
using Valdator.Math;
using Valdator.Utils;
using Xunit;
using Color = Valdator.Drawing.Color;

namespace Valdator.Tests.Drawing;

public class SkiaGraphicsTests
{
    private static readonly IDrawingResourceFactory Factory = new DrawingResourceFactory();

    [Fact]
    public void DrawingStaysInsideTheClip()
    {
        using var bitmap = Factory.CreateBitmap(20, 10);
        using var blue = Factory.CreateSolidBrush(Color.Blue);
        using (IGraphicsDisposable g = Factory.GetGraphicsFromImage(bitmap))
        {
            g.Clear(Color.White);
            g.Clip = new Rectangle2D(0, 0, 10, 10);
            g.FillRectangle(blue, new Rectangle2D(0, 0, 20, 10));
        }

        var pixels = bitmap.ToPlatform<SKBitmap>();
        Assert.Equal(SKColors.Blue, pixels.GetPixel(5, 5));
        Assert.Equal(SKColors.White, pixels.GetPixel(15, 5));
    }

    [Fact]
    public void LinesRectangleTextAndImageLandOnTheBitmapAndTheTextWithinItsMeasuredSize()
    {
        using var bitmap = Factory.CreateBitmap(200, 100);
        using var image = Factory.CreateBitmap(10, 10);
        using var font = Factory.CreateFont("DejaVu Sans", 12);
        using var pen = Factory.CreatePen(Color.Red, 2);
        using var blue = Factory.CreateSolidBrush(Color.Blue);
        using var black = Factory.CreateSolidBrush(Color.Black);
        using (var g = Factory.GetGraphicsFromImage(image))
            g.Clear(Color.Lime);
        Size2D size;
        using (IGraphicsDisposable g = Factory.GetGraphicsFromImage(bitmap))
        {
            g.Clear(Color.White);
            g.DrawLines(pen, new Vector2D(10, 10), new Vector2D(60, 10), new Vector2D(60, 40));
            g.FillRectangle(blue, new Rectangle2D(100, 10, 30, 20));
            g.DrawImage(image, 150, 60);
            g.DrawString("Hg", font, black, 10, 50);
            size = g.MeasureString("Hg", font);
        }

        var pixels = bitmap.ToPlatform<SKBitmap>();
        Assert.Equal(SKColors.Red, pixels.GetPixel(35, 10));
        Assert.Equal(SKColors.Red, pixels.GetPixel(60, 25));
        Assert.Equal(SKColors.Blue, pixels.GetPixel(115, 20));
        Assert.Equal(SKColors.Lime, pixels.GetPixel(155, 65));
        Assert.Equal(SKColors.White, pixels.GetPixel(5, 95));

        // GDI+ measuring: the advance width plus a sixth of the em size, and one line's height.
        var skFont = ((IEncapsulatePlatform)font).ToPlatform<SKFont>();
        Assert.Equal(16f, skFont.Size);
        Assert.Equal(MathF.Ceiling(skFont.MeasureText("Hg") + 16f / 6), size.Width);
        Assert.Equal(MathF.Ceiling(skFont.Metrics.Descent - skFont.Metrics.Ascent + skFont.Metrics.Leading), size.Height);

        // The text is drawn with its top at y, inside the measured box.
        var ink = new List<(int X, int Y)>();
        for (int x = 0; x < 95; x++)
            for (int y = 45; y < 100; y++)
                if (pixels.GetPixel(x, y).Red < 128)
                    ink.Add((x, y));
        Assert.NotEmpty(ink);
        Assert.InRange(ink.Min(p => p.X), 10, 13);
        Assert.InRange(ink.Max(p => p.X), 14, 10 + size.Width);
        Assert.InRange(ink.Min(p => p.Y), 50, 55);
        Assert.InRange(ink.Max(p => p.Y), 56, 50 + size.Height);
    }

    [Fact]
    public void MeasuringWithAWidthWrapsTheTextAndAWidthOf0SetsNoLimit()
    {
        using var bitmap = Factory.CreateBitmap(10, 10);
        using var font = Factory.CreateFont("DejaVu Sans", 12);
        using IGraphicsDisposable g = Factory.GetGraphicsFromImage(bitmap);
        var line = g.MeasureString("aaa bbb", font);

        var wrapped = g.MeasureString("aaa bbb", font, (int)line.Width / 2);
        Assert.True(wrapped.Width <= line.Width / 2, $"{wrapped}");
        Assert.True(wrapped.Height > line.Height, $"{wrapped}");
        Assert.Equal(line, g.MeasureString("aaa bbb", font, 0));
    }

    [Fact]
    public void ImagesSaveAsPngAndLoadBack()
    {
        using var bitmap = Factory.CreateBitmap(3, 2);
        using var stream = new MemoryStream();
        bitmap.Save(stream, ImageFormat.Png);
        stream.Position = 0;

        using var loaded = Factory.GetImageFromStream(stream);
        Assert.Equal((3, 2), (loaded.Width, loaded.Height));
        Assert.Throws<NotSupportedException>(() => bitmap.Save(new MemoryStream(), ImageFormat.Jpeg));
    }
}
