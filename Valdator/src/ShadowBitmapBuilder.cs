/*
 * Turns a region of a bitmap into a tinted shadow mask: each pixel's brightness passes through a
 * smooth step around a centre value, is capped by the pixel's alpha, and sets the tint's alpha.
 * The constructor converts the source and crops the bounds; BuildBitmap builds the mask once,
 * shrinks it to fit 500 by 500 when larger, and caches it.
 */
using Valdator.Drawing;
using Valdator.Math;

public sealed class ShadowBitmapBuilder
{
    private readonly SourceImage _source;
    private readonly Rectangle2D _bounds;
    private readonly double _center;
    private readonly double _windowSize;
    private readonly Color _color;

    private SourceImage? _result;
    private IBrushFactory _brushFactory;

    /// <summary>
    /// The bounds are cropped to the source; a picture of the drawing library (a signature read
    /// from a document) is taken in through its PNG. The drawing factory is the program's own.
    /// </summary>
    public ShadowBitmapBuilder(IBitmap source, Rectangle2D bounds, double center, double windowSize, Color color)
    {
        _brushFactory = ServiceHost.GetServiceLocator().GetRequiredService<IBrushFactory>();
        if (source is SourceImage sourceImage)
        {
            _source = sourceImage;
        }
        else
        {
            using var png = new System.IO.MemoryStream();
            source.Save(png, ImageFormat.Png);
            _source = _brushFactory.CreateBitmapFromBytes(png.ToArray());
        }
        // Cropping reads the size of _source, so it has to run after _source is assigned above.
        _bounds = CropToSourceSize(bounds);
        _center = center;
        _windowSize = windowSize;
        _color = color;
    }

    public SourceImage SourceImage() => _source;
    public Rectangle2D Bounds() => _bounds;
    public double Center() => _center;
    public double Falloff() => _windowSize;

    public Color Tint() => _color;

    public SourceImage BuildBitmap()
    {
        // Once built, the same bitmap is returned on every later call.
        if (_result != null) return _result;

        var result = _brushFactory.CreateBitmapSized((int)_bounds.Width, (int)_bounds.Height);
        for (var x = 0; x < _bounds.Width; x++)
        {
            for (var y = 0; y < _bounds.Height; y++)
            {
                var pixel = _source.GetPixel((int)_bounds.Left + x, (int)_bounds.Top + y);
                // Weighted brightness from the colour channels; the weights add to 0.99, so pure
                // white gives about 252.
                var g = 0.33 * pixel.R + 0.50 * pixel.G + 0.16 * pixel.B;

                // Alpha times 4 caps t only for pixels under about a quarter opacity: alpha 32
                // gives 0.5, while alpha 64 or more gives at least 1 and leaves the windowed
                // value.
                var t = Math.Min(Windowing(g), pixel.A / 255.0 * 4);
                var newPixelColor = new Color(
                    (byte)(_color.A * t),
                    _color.R,
                    _color.G,
                    _color.B,
                    null
                );
                result.SetPixel(x, y, newPixelColor);
            }
        }

        if (result.GetWidth() <= 500 && result.GetHeight() <= 500)
        {
            _result = result;
        }
        else
        {
            float factorW = 500 / (float)(result.GetWidth());
            float factorH = 500 / (float)(result.GetHeight());
            // Taking the smaller factor keeps the aspect ratio: 1000 by 400 gives factors 0.5 and
            // 1.25, so the result is 500 by 200.
            float factor = Math.Min(factorW, factorH);
            SourceImage resultBitmap = _brushFactory.CreateBitmapSized((int)((result.GetWidth() * factor) + 0.5f), (int)((result.GetHeight() * factor) + 0.5f));
            ((IDrawingContext)_brushFactory.CreateCanvasForBitmap(resultBitmap)).DrawBitmap(result, 0, 0, resultBitmap.GetWidth(), resultBitmap.GetHeight());
            result.Dispose();
            _result = resultBitmap;
        }

        return _result;
    }

    private double Windowing(double g)
    {
        // A raised-sine step from 1 down to 0 across the window: with centre 128 and window 64, g
        // of 96 or less gives 1, 128 gives 0.5, and 160 or more gives 0.
        if (g <= _center - _windowSize / 2) return 1;
        if (g > _center + _windowSize / 2) return 0;
        return 0.5 + 0.5 * Math.Sin((double)((_center - g) * Math.PI / (double)_windowSize));
    }

    private double Clamp(double v)
    {
        double result = Math.Max(0, v);
        result = Math.Min(255, result);
        return result;
    }

    private Rectangle2D CropToSourceSize(Rectangle2D bounds)
    {
        if (Rectangle2D.IsZero(bounds)) return new Rectangle2D(0, 0, _source.GetWidth(), _source.GetHeight());

        // Left and top are held inside the source, and width and height shrink to fit with at
        // least 1 pixel: in a source 100 wide, left 120 becomes 99 and width 1.
        float left = Math.Max(0, bounds.Left);
        left = Math.Min((float)(_source.GetWidth() - 1), left);
        float top = Math.Max(0, bounds.Top);
        top = Math.Min((float)(_source.GetHeight() - 1), top);
        float width = Math.Max(1, bounds.Width);
        width = Math.Min(_source.GetWidth() - left, width);
        float height = Math.Max(1, bounds.Height);
        height = Math.Min(_source.GetHeight() - top, height);

        return new Rectangle2D(left, top, width, height);
    }
}
