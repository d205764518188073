/*
 * Converts between the app's geometry and color types and their SkiaSharp counterparts, and wraps
 * Skia canvases, paints, fonts and bitmaps in the app's adapter types. The wrapping methods differ
 * only in the boolean flags they forward to each adapter's factory.
 */
using Valdator.Drawing;
using Valdator.Math;
using SkiaSharp;

public static class SkiaInterop
{
	public static SKPoint ToSkPoint(Vector2D vector)
	{
		return new SKPoint(vector.X, vector.Y);
	}

	public static SKRect ToSkRect(Rectangle2D rectangle)
	{
		return new SKRect(rectangle.Left, rectangle.Top, rectangle.Right, rectangle.Bottom);
	}

	/// <summary>
	/// Rectangle2D is built from left, top, width and height, while SKRect holds edges: SKRect(10,
	/// 20, 30, 50) becomes left 10, top 20, width 20, height 30.
	/// </summary>
	public static Rectangle2D FromSkRect(SKRect rectangle)
	{
		return new Rectangle2D(rectangle.Left, rectangle.Top, rectangle.Width, rectangle.Height);
	}

	/// <summary>
	/// SKColor takes red, green, blue, then alpha; an unnamed color with all channels zero maps to
	/// the default SKColor.
	/// </summary>
	public static SKColor ToSkColor(this Color color)
	{
		if (string.IsNullOrEmpty(color.Name) && color.A == 0 && color.R == 0 && color.G == 0 && color.B == 0)
		{
			return new SKColor();
		}
		return new SKColor(color.R, color.G, color.B, color.A);
	}

	/// <summary>
	/// Color's constructor takes alpha first; the name is left null.
	/// </summary>
	public static Color ToColor(this SKColor color)
	{
		return new Color(color.Alpha, color.Red, color.Green, color.Blue, null);
	}

	/// <summary>
	/// All three flags are false here; the Owned variants set the first, the Restorable ones the
	/// second, and OwnedTransient the third.
	/// </summary>
	public static SkiaCanvasRenderer WrapCanvas(SKCanvas canvas)
	{
		return SkiaCanvasRenderer.Create<SKCanvas>(canvas, false, false, false);
	}

	public static SkiaCanvasRenderer WrapCanvasOwned(SKCanvas canvas)
	{
		return SkiaCanvasRenderer.Create<SKCanvas>(canvas, true, false, false);
	}

	public static SkiaCanvasRenderer WrapCanvasOwnedRestorable(SKCanvas canvas)
	{
		return SkiaCanvasRenderer.Create<SKCanvas>(canvas, true, true, false);
	}

	public static SkiaCanvasRenderer WrapCanvasRestorable(SKCanvas canvas)
	{
		return SkiaCanvasRenderer.Create<SKCanvas>(canvas, false, true, false);
	}

	public static SkiaCanvasRenderer WrapCanvasOwnedTransient(SKCanvas canvas)
	{
		return SkiaCanvasRenderer.Create<SKCanvas>(canvas, true, false, true);
	}

	public static SkiaPaint ToPaintAdapter(this SKPaint paint, Color color)
	{
		return SkiaPaint.Create<SKPaint>(paint, false, color);
	}

	public static SkiaPaint ToPaintAdapterOwned(this SKPaint paint, Color color)
	{
		return SkiaPaint.Create<SKPaint>(paint, true, color);
	}

	public static FontHandle WrapFont(SKFont font)
	{
		return FontHandle.CreateFromFont<SKFont>(font, false);
	}

	public static FontHandle WrapFontOwned(SKFont font)
	{
		return FontHandle.CreateFromFont<SKFont>(font, true);
	}

	public static PaintWrapper ToStyleAdapter(this SKPaint paint, Color color)
	{
		return PaintWrapper.Wrap<SKPaint>(paint, false, color);
	}

	public static PaintWrapper ToStyleAdapterOwned(this SKPaint paint, Color color)
	{
		return PaintWrapper.Wrap<SKPaint>(paint, true, color);
	}

	public static SkiaBitmapSurface WrapBitmap(SKBitmap bitmap)
	{
		return SkiaBitmapSurface.Wrap<SKBitmap>(bitmap, false);
	}

	public static SkiaBitmapSurface WrapBitmapOwned(SKBitmap bitmap)
	{
		return SkiaBitmapSurface.Wrap<SKBitmap>(bitmap, true);
	}
}
