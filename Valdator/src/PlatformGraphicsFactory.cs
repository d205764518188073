/*
 * Creates SkiaSharp-backed drawing objects: fonts, pens, brushes, canvases, bitmaps and image
 * documents. Fonts get their typeface from ResolveTypeface, which prefers typefaces embedded in
 * this assembly for one family name and otherwise asks the system. Pens and brushes are new
 * SKPaint objects handed to SkiaInterop together with the original colour. The bitmap helpers
 * reach the SKBitmap behind a RasterImage2 through IServiceLocator and return a new wrapped
 * bitmap.
 */
using System;
using System.IO;
using System.Reflection;
using Valdator.Drawing;
using SkiaSharp;

public sealed class PlatformGraphicsFactory : IBrushFactory
{
    /// <summary>
    /// These load once, when the class is first used. Each may be null if no embedded resource ends
    /// with its suffix.
    /// </summary>
    private static readonly SKTypeface RegularTypeface = LoadEmbeddedTypeface(ResourceStrings.GetString(-1794984590));
    private static readonly SKTypeface BoldTypeface = LoadEmbeddedTypeface(ResourceStrings.GetString(-1794984702));
    private static readonly SKTypeface ItalicTypeface = LoadEmbeddedTypeface(ResourceStrings.GetString(-1794984688));

    private static SKTypeface LoadEmbeddedTypeface(string resourceSuffix)
    {
        var assembly = typeof(PlatformGraphicsFactory).Assembly;
        // Matches the end of the full manifest resource name, ignoring case. The first match wins,
        // and no match returns null.
        string resourceName = Array.Find(assembly.GetManifestResourceNames(), m => m.EndsWith(resourceSuffix, StringComparison.OrdinalIgnoreCase));
        if (resourceName == null)
        {
            return null;
        }
        using Stream stream = assembly.GetManifestResourceStream(resourceName);
        return SKTypeface.FromStream(stream);
    }

    private static SKTypeface ResolveTypeface(string familyName, SKFontStyle style)
    {
        if (string.Equals(familyName, ResourceStrings.GetString(-1794984657), StringComparison.OrdinalIgnoreCase))
        {
            // For the embedded family, any non-upright slant picks italic, otherwise a weight of
            // 600 or more picks bold, otherwise regular, so a bold italic style gets the italic
            // face. A null embedded face falls through to the system lookup.
            SKTypeface skTypeface = ((style.Slant != SKFontStyleSlant.Upright) ? ItalicTypeface : ((style.Weight >= 600) ? BoldTypeface : RegularTypeface));
            if (skTypeface != null)
            {
                return skTypeface;
            }
        }
        // The system lookup tries the named family, then the default family with the same style,
        // and finally SKTypeface.Default.
        return SKTypeface.FromFamilyName(familyName, style) ?? SKTypeface.FromFamilyName(null, style) ?? SKTypeface.Default;
    }

    public TextFont CreateFontBold(string name, float size)
    {
        // The requested size is scaled by 4/3, so 12 becomes 16. The same factor is used in all
        // three font methods.
        return SkiaInterop.WrapFontOwned(new SKFont
        {
            Typeface = ResolveTypeface(name, SKFontStyle.Bold),
            Size = size * 1.3333334f,
            LinearMetrics = true,
        });
    }

    public TextFont CreateFontFromName(string name, float size)
    {
        return SkiaInterop.WrapFontOwned(new SKFont
        {
            Typeface = ResolveTypeface(name, SKFontStyle.Normal),
            Size = size * 1.3333334f,
            LinearMetrics = true,
        });
    }

    public TextFont CreateFontItalic(string name, float size)
    {
        return SkiaInterop.WrapFontOwned(new SKFont
        {
            Typeface = ResolveTypeface(name, SKFontStyle.Italic),
            Size = size * 1.3333334f,
            LinearMetrics = true,
        });
    }

    public StrokeStyle CreatePen(Color color, float width)
    {
        return SkiaInterop.ToStyleAdapterOwned(new SKPaint
        {
            Color = SkiaInterop.ToSkColor(color),
            StrokeWidth = width,
            Style = SKPaintStyle.Stroke,
            IsAntialias = true,
        }, color);
    }

    public StrokeStyle CreatePenDashed(Color color, float width)
    {
        // Dashes are 3 widths long with 1-width gaps, so width 2 gives 6 on and 2 off.
        SKPaint paint = new()
        {
            Color = SkiaInterop.ToSkColor(color),
            StrokeWidth = width,
            Style = SKPaintStyle.Stroke,
            IsAntialias = true,
            PathEffect = CreateDashEffect(width)
        };
        return SkiaInterop.ToStyleAdapterOwned(paint, color);
    }

    public StrokeStyle CreatePenFlatFlat(Color color, float width)
    {
        // The paint itself draws butt ends, and the flat caps are also recorded on the wrapper.
        PaintWrapper pen = SkiaInterop.ToStyleAdapterOwned(new SKPaint
        {
            Color = SkiaInterop.ToSkColor(color),
            StrokeWidth = width,
            Style = SKPaintStyle.Stroke,
            StrokeCap = SKStrokeCap.Butt,
            IsAntialias = true,
        }, color);
        pen.SetStartCap(bv.Flat);
        pen.SetEndCap(bv.Flat);
        return pen;
    }

    public StrokeStyle CreatePenInset(Color color, float width)
    {
        PaintWrapper pen = SkiaInterop.ToStyleAdapterOwned(new SKPaint
        {
            Color = SkiaInterop.ToSkColor(color),
            StrokeWidth = width,
            Style = SKPaintStyle.Stroke,
            IsAntialias = true
        }, color);
        // Only the marked flag sets an inset pen apart from a plain pen.
        pen.SetMarked(true);
        return pen;
    }

    public StrokeStyle CreatePenRoundFlat(Color color, float width)
    {
        // Only the wrapper records the round start. The paint itself uses butt caps at both ends.
        PaintWrapper pen = SkiaInterop.ToStyleAdapterOwned(new SKPaint
        {
            Color = SkiaInterop.ToSkColor(color),
            StrokeWidth = width,
            Style = SKPaintStyle.Stroke,
            StrokeCap = SKStrokeCap.Butt,
            IsAntialias = true
        }, color);
        pen.SetStartCap(bv.Round);
        pen.SetEndCap(bv.Flat);
        return pen;
    }

    public StrokeStyle CreatePenRoundRound(Color color, float width)
    {
        PaintWrapper pen = SkiaInterop.ToStyleAdapterOwned(new SKPaint
        {
            Color = SkiaInterop.ToSkColor(color),
            StrokeWidth = width,
            Style = SKPaintStyle.Stroke,
            StrokeCap = SKStrokeCap.Round,
            IsAntialias = true
        }, color);
        pen.SetStartCap(bv.Round);
        pen.SetEndCap(bv.Round);
        return pen;
    }

    public StrokeStyle CreatePenRoundRoundDotted(Color color, float width)
    {
        // Each dash has zero length with a 2-width gap, so with round caps every dash becomes a
        // dot of the stroke width. At width 3, dot centres are 6 apart.
        PaintWrapper pen = SkiaInterop.ToStyleAdapterOwned(new SKPaint
        {
            Color = SkiaInterop.ToSkColor(color),
            StrokeWidth = width,
            Style = SKPaintStyle.Stroke,
            StrokeCap = SKStrokeCap.Round,
            IsAntialias = true,
            PathEffect = CreateDotEffect(width)
        }, color);
        pen.SetStartCap(bv.Round);
        pen.SetEndCap(bv.Round);
        return pen;
    }

    public BrushHandle CreateBrushHandle(Color color)
    {
        return SkiaInterop.ToPaintAdapterOwned(new SKPaint
        {
            Color = SkiaInterop.ToSkColor(color),
            Style = SKPaintStyle.Fill
        }, color);
    }

    /// <summary>
    /// Always returns 1, whatever the context.
    /// </summary>
    public float GetDpiScale(IDrawingContext context)
    {
        return 1f;
    }

    public Canvas2 CreateCanvasForBitmap(IMatrix matrix)
    {
        // The cast throws if the given object is not an IServiceLocator. The canvas is built on
        // the SKBitmap that object supplies.
        return SkiaCanvasRenderer.ForBitmap(((IServiceLocator)matrix).GetService<SKBitmap>());
    }

    public IPathContainer CreatePath()
    {
        return new PlatformPath();
    }

    public RasterImage2 CreateBitmapSized(int width, int height)
    {
        return new SkiaBitmapSurface(width, height);
    }

    public RasterImage2 CreateBitmapFromPath(string path)
    {
        SKBitmap bitmap = null;
        // The file stream is closed once decoding finishes, and the decoded bitmap is handed to
        // the wrapper.
        using (FileStream stream = new(path, FileMode.Open, FileAccess.Read))
        {
            bitmap = SKBitmap.Decode(stream);
        }
        return SkiaInterop.WrapBitmapOwned(bitmap);
    }

    public RasterImage2 CreateBitmapFromBytes(byte[] data)
    {
        return SkiaInterop.WrapBitmapOwned(SKBitmap.Decode(data));
    }

    public Document2 ReadImageFromStream(Stream stream)
    {
        return RasterImage.FromStream(stream);
    }

    public Document2 ReadImageFromPath(string path)
    {
        // Unlike CreateBitmapFromPath, this method checks the path with PathGuard before opening
        // it.
        PathGuard.ValidateFileName(path, ResourceStrings.GetString(-1794984653));
        using FileStream stream = new(path, FileMode.Open, FileAccess.Read);
        return RasterImage.FromStream(stream);
    }

    public Document2 ReadImageFromBytes(byte[] data)
    {
        return RasterImage.FromBytes(data);
    }

    public RasterImage2 LoadBitmapStream(Stream stream)
    {
        return SkiaInterop.WrapBitmapOwned(SKBitmap.Decode(stream));
    }

    /// <summary>
    /// The region is clamped into the image, keeping at least one pixel.
    /// </summary>
    public RasterImage2 CropBitmap(RasterImage2 image, int x, int y, int width, int height)
    {
        SKBitmap source = ((IServiceLocator)image).GetService<SKBitmap>();
        // On a 100×50 source, x 120, y -5, width 30 and height 80 become x 99, y 0, width 1 and
        // height 50.
        x = System.Math.Max(0, System.Math.Min(x, source.Width - 1));
        y = System.Math.Max(0, System.Math.Min(y, source.Height - 1));
        width = System.Math.Max(1, System.Math.Min(width, source.Width - x));
        height = System.Math.Max(1, System.Math.Min(height, source.Height - y));
        SKBitmap cropped = new SKBitmap(width, height);
        using (SKCanvas canvas = new SKCanvas(cropped))
        {
            canvas.DrawBitmap(source, SKRect.Create(x, y, width, height), SKRect.Create(0, 0, width, height));
        }
        return SkiaInterop.WrapBitmapOwned(cropped);
    }

    /// <summary>
    /// The longer side becomes size pixels; the other keeps the aspect ratio.
    /// </summary>
    public RasterImage2 ScaleBitmap(RasterImage2 image, int size)
    {
        SKBitmap source = ((IServiceLocator)image).GetService<SKBitmap>();
        // For example, 400×200 with size 100 gives scale 0.25 and a 100×50 result. Each side is
        // truncated and kept at least 1, so 1000×1 gives 100×1.
        float scale = (float)size / System.Math.Max(source.Width, source.Height);
        SKImageInfo info = new SKImageInfo(System.Math.Max(1, (int)(source.Width * scale)), System.Math.Max(1, (int)(source.Height * scale)));
        return SkiaInterop.WrapBitmapOwned(source.Resize(info, new SKSamplingOptions(SKCubicResampler.Mitchell)));
    }

    /// <summary>
    /// Every pixel takes the colour, keeping its brightness and alpha.
    /// </summary>
    public RasterImage2 TintBitmap(RasterImage2 image, Color color)
    {
        SKBitmap source = ((IServiceLocator)image).GetService<SKBitmap>();
        float[][] m = ColorTransformation.KeepBrightnessAsMatrix(color);
        // Skia wants one row per output channel, so output channel j is built from m[0][j] through
        // m[4][j], and the fifth of these is the constant term.
        float[] matrix =
        {
            m[0][0], m[1][0], m[2][0], m[3][0], m[4][0],
            m[0][1], m[1][1], m[2][1], m[3][1], m[4][1],
            m[0][2], m[1][2], m[2][2], m[3][2], m[4][2],
            m[0][3], m[1][3], m[2][3], m[3][3], m[4][3]
        };
        // The result keeps the source's colour type and alpha type. It is cleared to transparent,
        // and then the source is drawn through the filter at the origin.
        SKBitmap tinted = new SKBitmap(source.Width, source.Height, source.ColorType, source.AlphaType);
        using (SKCanvas canvas = new SKCanvas(tinted))
        using (SKPaint paint = new SKPaint { ColorFilter = SKColorFilter.CreateColorMatrix(matrix) })
        {
            canvas.Clear(SKColors.Transparent);
            canvas.DrawBitmap(source, 0, 0, paint);
        }
        return SkiaInterop.WrapBitmapOwned(tinted);
    }

    private SKPathEffect CreateDashEffect(float width) => SKPathEffect.CreateDash([3f * width, width], 0f);

    private SKPathEffect CreateDotEffect(float width) => SKPathEffect.CreateDash([0f, 2f * width], 0f);

    public Canvas2 CreateSvgCanvas(Stream stream, float width, float height)
    {
        // The SVG output is written to the given stream, with a page of width × height.
        return SkiaInterop.WrapCanvas(SKSvgCanvas.Create(new SkiaSharp.SKRect(0f, 0f, width, height), stream));
    }
}
