using System;
using System.Collections.Generic;
using System.Linq;
using SkiaSharp;
using Valdator.Drawing;
using Valdator.Math;

/// <summary>
/// The drawing members of the canvas. Strokes come from PaintWrapper, fills from SkiaPaint, text
/// from FontHandle, images from RasterImage and paths from PlatformPath; any other kind throws
/// NotSupportedException.
/// </summary>
public sealed partial class SkiaCanvasRenderer
{
	// GDI's Pen has a default miter limit of 10, but SkiaSharp defaults to 4.
	private const float GdiCompatibleMiter = 10f;

	private static SKPaint FillOf(Brush2 brush) =>
		(brush as IServiceLocator)?.GetService<SKPaint>() ?? throw new NotSupportedException();

	private static SKPaint StrokeOf(IStyleProvider pen) =>
		(pen as IServiceLocator)?.GetService<SKPaint>() ?? throw new NotSupportedException();

	private static SKFont FontOf(TextStyle font) =>
		(font as IServiceLocator)?.GetService<SKFont>() ?? throw new NotSupportedException();

	private static SKBitmap BitmapOf(IMatrix image) =>
		(image as IServiceLocator)?.GetService<SKBitmap>() ?? throw new NotSupportedException();

	/// <summary>
	/// A marked stroke lies inside the shape's bounds, so the bounds contract by half the stroke
	/// width on each side.
	/// </summary>
	private static SKRect InsetFor(IStyleProvider pen, SKPaint paint, float x, float y, float width, float height)
	{
		if (pen is PaintWrapper { } wrapper && wrapper.IsMarked())
		{
			x += paint.StrokeWidth / 2;
			y += paint.StrokeWidth / 2;
			width -= paint.StrokeWidth;
			height -= paint.StrokeWidth;
		}

		return new SKRect(x, y, x + width, y + height);
	}

	private static SKPath PathThrough(Vector2D[] points, bool close)
	{
		var path = new SKPath();
		if (points.Length > 0)
		{
			path.AddPoly(points.Select(SkiaInterop.ToSkPoint).ToArray(), close);
		}

		return path;
	}

	public override void FillEllipse(Brush2 brush, float x, float y, float width, float height)
		=> this._impl.DrawOval(new SKRect(x, y, x + width, y + height), FillOf(brush));

	public override void FillPath(Brush2 brush, IPlatformHandle path)
	{
		var skPath = (path as IServiceLocator)?.GetService<SKPath>() ?? throw new NotSupportedException();
		this._impl.DrawPath(skPath, FillOf(brush));
	}

	/// <summary>
	/// Fills a pie from the centre of the bounds; a zero sweep draws nothing.
	/// </summary>
	public override void FillPie(Brush2 brush, float x, float y, float width, float height, float startAngle, float sweepAngle)
	{
		if (sweepAngle == 0)
		{
			return;
		}

		var rect = new SKRect(x, y, x + width, y + height);
		using var path = new SKPath();
		path.MoveTo(rect.MidX, rect.MidY);
		path.ArcTo(rect, startAngle, sweepAngle, false);
		path.Close();
		this._impl.DrawPath(path, FillOf(brush));
	}

	public override void FillPolygon(Brush2 brush, params Vector2D[] points)
	{
		using var path = PathThrough(points, false);
		this._impl.DrawPath(path, FillOf(brush));
	}

	public override void FillRectangle(Brush2 brush, float x, float y, float width, float height)
		=> this._impl.DrawRect(x, y, width, height, FillOf(brush));

	public override void DrawArc(IStyleProvider pen, float x, float y, float width, float height, float startAngle, float sweepAngle)
		=> this.DrawArc(pen, new Rectangle2D(x, y, width, height), startAngle, sweepAngle);

	/// <summary>
	/// Strokes an arc of the ellipse in the bounds.
	/// </summary>
	public override void DrawArc(IStyleProvider pen, Rectangle2D bounds, float startAngle, float sweepAngle)
	{
		using var paint = StrokeOf(pen).Clone();
		paint.Style = SKPaintStyle.Stroke;
		this._impl.DrawArc(SkiaInterop.ToSkRect(bounds), startAngle, sweepAngle, false, paint);
	}

	public override void DrawBezier(IStyleProvider pen, Vector2D p1, Vector2D p2, Vector2D p3, Vector2D p4)
	{
		using var path = new SKPath();
		path.MoveTo(SkiaInterop.ToSkPoint(p1));
		path.CubicTo(SkiaInterop.ToSkPoint(p2), SkiaInterop.ToSkPoint(p3), SkiaInterop.ToSkPoint(p4));
		this._impl.DrawPath(path, StrokeOf(pen));
	}

	public override void DrawCurve(IStyleProvider pen, params Vector2D[] points)
	{
		// 0.5 is the tension of a GDI cardinal spline.
		using var path = TextLayoutHelper.BuildSmoothPath(points.Select(SkiaInterop.ToSkPoint).ToArray(), 0.5f);
		this._impl.DrawPath(path, StrokeOf(pen));
	}

	/// <summary>
	/// Strokes the ellipse in the bounds.
	/// </summary>
	public override void DrawEllipse(IStyleProvider pen, float x, float y, float width, float height)
	{
		var paint = StrokeOf(pen);
		this._impl.DrawOval(InsetFor(pen, paint, x, y, width, height), paint);
	}

	public override void DrawBitmap(IMatrix image, int x, int y, int width, int height)
		=> this.DrawBitmap(image, new Rectangle2D(x, y, width, height), 1f, 1f);

	public override void DrawBitmap(IMatrix image, int x, int y)
	{
		var bitmap = BitmapOf(image);
		this.DrawBitmap(image, new Rectangle2D(x, y, bitmap.Width, bitmap.Height), 1f, 1f);
	}

	public override void DrawBitmap(IMatrix image, float x, float y, float width, float height)
		=> this.DrawBitmap(image, new Rectangle2D(x, y, width, height), 1f, 1f);

	/// <summary>
	/// Draws the image at the given opacity; with resampling on, it goes through the 600 DPI
	/// downsampling.
	/// </summary>
	private void DrawBitmap(IMatrix image, Rectangle2D destination, float alpha, float quality)
	{
		var bitmap = BitmapOf(image);
		var rect = SkiaInterop.ToSkRect(destination);
		if (alpha < 1f)
		{
			using var layer = new SKPaint { Color = SKColors.White.WithAlpha((byte)(255 * System.Math.Clamp(alpha, 0f, 1f))) };
			this._impl.SaveLayer(rect, layer);
			this.DrawBitmapCore(bitmap, rect);
			this._impl.Restore();
			return;
		}

		this.DrawBitmapCore(bitmap, rect);
	}

	private void DrawBitmapCore(SKBitmap bitmap, SKRect destination)
	{
		if (this._resample)
		{
			this.PixelAlignBitMapDrawing(bitmap, destination);
			return;
		}

		using var skImage = SKImage.FromBitmap(bitmap);
		this._impl.DrawImage(skImage, destination);
	}

	/// <summary>
	/// Draws the source part of the image into the bounds of the points. Black draws the image in
	/// its own colours; any other colour tints it, keeping the brightness.
	/// </summary>
	public override void DrawBitmapMasked(IMatrix image, Vector2D[] points, Rectangle2D source, Color color)
	{
		using var paint = new SKPaint { IsAntialias = true };
		if (color.R != 0 || color.G != 0 || color.B != 0)
		{
			paint.ColorFilter = SKColorFilter.CreateColorMatrix(MatrixTo1D(ColorTransformation.KeepBrightnessAsMatrix(color)));
		}

		var from = new Vector2D(points.Min(p => p.X), points.Min(p => p.Y));
		var to = new Vector2D(points.Max(p => p.X), points.Max(p => p.Y));
		this._impl.DrawBitmap(BitmapOf(image), SkiaInterop.ToSkRect(source), SkiaInterop.ToSkRect(new Rectangle2D(from, to)), paint);
	}

	/// <summary>
	/// Draws a straight line between the two points.
	/// </summary>
	public override void DrawLine(IStyleProvider pen, float x1, float y1, float x2, float y2)
		=> this._impl.DrawLine(x1, y1, x2, y2, StrokeOf(pen));

	/// <summary>
	/// Draws the open line through the points.
	/// </summary>
	public override void DrawLines(IStyleProvider pen, params Vector2D[] points)
		=> this.StrokePath(pen, points, false);

	/// <summary>
	/// Draws the closed outline through the points.
	/// </summary>
	public override void DrawPolygon(IStyleProvider pen, params Vector2D[] points)
	{
		if (points.Length == 0)
		{
			return;
		}

		this.StrokePath(pen, points, true);
	}

	private void StrokePath(IStyleProvider pen, Vector2D[] points, bool close)
	{
		using var path = PathThrough(points, close);
		using var paint = StrokeOf(pen).Clone();
		paint.Style = SKPaintStyle.Stroke;
		paint.StrokeJoin = SKStrokeJoin.Miter;
		paint.StrokeMiter = GdiCompatibleMiter;
		this._impl.DrawPath(path, paint);
	}

	/// <summary>
	/// Strokes the rectangle.
	/// </summary>
	public override void DrawRectangle(IStyleProvider pen, float x, float y, float width, float height)
	{
		var paint = StrokeOf(pen);
		this._impl.DrawRect(InsetFor(pen, paint, x, y, width, height), paint);
	}

	/// <summary>
	/// Strokes the rectangle without antialiasing.
	/// </summary>
	public override void DrawRectangleNonSmooth(IStyleProvider pen, float x, float y, float width, float height)
	{
		using var paint = StrokeOf(pen).Clone();
		paint.IsAntialias = false;
		this._impl.DrawRect(InsetFor(pen, paint, x, y, width, height), paint);
	}

	/// <summary>
	/// Wraps the text to the width of the area and places the lines in it as the alignment says.
	/// </summary>
	public override void DrawText(string text, TextStyle font, Brush2 brush, Rectangle2D area, TextAlignment alignment)
	{
		if (string.IsNullOrEmpty(text))
		{
			return;
		}

		var skFont = FontOf(font);
		var paint = FillOf(brush);
		var lines = TextLayoutHelper.WrapLines(skFont, text, area.Width).Select(l => l.GetLabel()).ToList();
		var rect = SkiaInterop.ToSkRect(area);
		switch (alignment)
		{
		case TextAlignment.LeftCenter:
			TextLayoutHelper.DrawLinesMidLeft(this._impl, lines, rect, skFont, paint);
			break;
		case TextAlignment.LeftBottom:
			TextLayoutHelper.DrawLinesBottomLeft(this._impl, lines, rect, skFont, paint);
			break;
		case TextAlignment.CenterTop:
		case TextAlignment.CenterTopNoClipNoWrap:
			TextLayoutHelper.DrawLinesTopCenter(this._impl, lines, rect, skFont, paint);
			break;
		case TextAlignment.CenterCenter:
			TextLayoutHelper.DrawLinesMidCenter(this._impl, lines, rect, skFont, paint);
			break;
		case TextAlignment.CenterBottom:
			TextLayoutHelper.DrawLinesBottomCenter(this._impl, lines, rect, skFont, paint);
			break;
		case TextAlignment.RightTop:
			TextLayoutHelper.DrawLinesTopRight(this._impl, lines, rect, skFont, paint);
			break;
		case TextAlignment.RightCenter:
			TextLayoutHelper.DrawLinesMidRight(this._impl, lines, rect, skFont, paint);
			break;
		case TextAlignment.RightBottom:
			TextLayoutHelper.DrawLinesBottomRight(this._impl, lines, rect, skFont, paint);
			break;
		default:
			TextLayoutHelper.DrawLinesTopLeft(this._impl, lines, rect, skFont, paint);
			break;
		}
	}

	/// <summary>
	/// The alignment says which point of the text lies on (x, y); Skia draws from the baseline. Each line
	/// break starts a new line (as GDI draws it), the block of lines placed as the alignment says.
	/// </summary>
	public override void DrawText(string text, TextStyle font, Brush2 brush, float x, float y, TextAlignment alignment)
	{
		if (string.IsNullOrEmpty(text))
		{
			return;
		}

		var skFont = FontOf(font);
		var lines = text.Replace("\r\n", "\n").Split('\n');
		float lineDistance = skFont.Metrics.Descent - skFont.Metrics.Ascent;
		float first = alignment switch
		{
			TextAlignment.BottomLeft or TextAlignment.BottomCenter or TextAlignment.BottomRight => -(lines.Length - 1) * lineDistance,
			TextAlignment.MiddleLeft or TextAlignment.CenterCenter or TextAlignment.CenterRight => -(lines.Length - 1) * lineDistance / 2f,
			_ => 0f
		};
		for (int i = 0; i < lines.Length; i++)
		{
			this._impl.DrawText(lines[i], x, ComputeVertOffset(skFont, y + first + i * lineDistance, alignment, 0f), ToSkTextAlign(alignment), skFont, FillOf(brush));
		}
	}

	public override Size2D MeasureText(string text, TextStyle font)
		=> TextLayoutHelper.MeasureText(text, FontOf(font));

	/// <summary>
	/// As in GDI+, the text wraps at the width and a width of 0 sets no limit.
	/// </summary>
	public override Size2D MeasureText(string text, TextStyle font, int width)
		=> width == 0 ? this.MeasureText(text, font) : TextLayoutHelper.MeasureWrappedText(text, FontOf(font), new Size2D(width, float.MaxValue));

	public override Size2D MeasureText(string text, TextStyle font, Size2D size, TextAlignment alignment)
		=> TextLayoutHelper.MeasureWrappedText(text, FontOf(font), size);

	/// <summary>
	/// One region per asked index, each one character long, laid out as DrawText lays out the
	/// area.
	/// </summary>
	public override (int FitCount, Rectangle2D FitArea)[] GetCharacterRegions(string text, TextStyle font, Rectangle2D area, int[] indices, TextAlignment alignment, bool fitWhole)
	{
		var rects = TextLayoutHelper.GetHighlightRects(text, FontOf(font), area, indices.Select(i => new IntPair(i, 1)).ToArray());
		var result = new List<(int, Rectangle2D)>();
		for (int i = 0; i < rects.Length && i < indices.Length; i++)
		{
			result.Add((indices[i], SkiaInterop.FromSkRect(rects[i])));
		}

		return result.ToArray();
	}

	/// <summary>
	/// The longest start of the text that fits in the width.
	/// </summary>
	public override string TruncateText(string text, TextStyle font, float maxWidth)
	{
		if (string.IsNullOrEmpty(text))
		{
			return text;
		}

		return text.Substring(0, (int)FontOf(font).BreakText(text, maxWidth));
	}
}
