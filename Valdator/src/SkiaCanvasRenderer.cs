/*
 * Implements the drawing context on a SkiaSharp canvas. The clip rectangle lives in its own canvas
 * save level and is applied with the transform that was current when it was set. It is popped
 * before each SaveState and pushed again afterwards, so it survives transform changes and nested
 * save/restore. A stack records the clip saved at each depth so RestoreState can bring it back.
 * Helpers resample bitmaps and map text alignments to Skia alignment and baseline offsets.
 */
using System;
using System.Collections.Generic;
using SkiaSharp;
using Valdator.Drawing;
using Valdator.Math;

public sealed partial class SkiaCanvasRenderer
: DrawingContextBase<SkiaCanvasRenderer, SKCanvas>
{
	private Rectangle2D _clipRect;
	private bool _resample = true;
	private readonly bool _disablePixelSnapping;
	/// <summary>
	/// The transform that was current when ClipRect was set; the clip is always applied in this
	/// space.
	/// </summary>
	private SKMatrix _clipMatrix;
	/// <summary>
	/// The save count taken when the clip level was pushed. It is null while no clip level is on
	/// the canvas.
	/// </summary>
	private int? _clipSaveCount;

	/// <summary>
	/// Holds one entry per SaveState: the Skia save count, plus the clip and its matrix at that
	/// time.
	/// </summary>
	private readonly Stack<(int Depth, Rectangle2D ClipRect, SKMatrix ClipMatrix)> _clipRectStack
		= new();

	private SkiaCanvasRenderer(SKCanvas canvas, bool isChild, bool resample, bool disablePixelSnapping)
	: base(canvas, isChild)
	{
		this._resample = resample;
		this._disablePixelSnapping = disablePixelSnapping;
	}

	internal static SkiaCanvasRenderer Create<T>(T canvas, bool isChild, bool resample, bool disablePixelSnapping) =>
	canvas is SKCanvas target
	? new SkiaCanvasRenderer(target, isChild, resample, disablePixelSnapping)
	: throw new ArgumentOutOfRangeException();

	override public Rectangle2D ClipRect
	{
		get => _clipRect;
		// Pops the old clip level and records the current transform as the clip's space. It then
		// pushes the new clip; setting null leaves the canvas unclipped.
		set
		{
			this.PopClipRect();

			this._clipRect = value;
			this._clipMatrix = this._impl.TotalMatrix;

			this.PushClipRect();
		}
	}

	/// <summary>
	/// Restoring to the save count would also undo any transform set since the push, so the current
	/// matrix is captured and set back. Only the clip goes away.
	/// </summary>
	private void PopClipRect()
	{
		if (this._clipSaveCount is {} saveCount)
		{
			var m = this._impl.TotalMatrix;

			this._impl.RestoreToCount(saveCount);
			this._impl.SetMatrix(ref m);

			this._clipSaveCount = null;
		}
	}

	/// <summary>
	/// Opens a save level, clips without anti-aliasing under _clipMatrix, then restores the
	/// caller's matrix. Drawing continues in the caller's coordinates while the clip stays where it
	/// was set.
	/// </summary>
	private void PushClipRect()
	{
		if (this._clipRect is null)
		{
			return;
		}

		var m = this._impl.TotalMatrix;

		this._clipSaveCount = this._impl.Save();

		this._impl.SetMatrix(ref this._clipMatrix);
		this._impl.ClipRect(SkiaInterop.ToSkRect(this._clipRect), SKClipOperation.Intersect, false);
		this._impl.SetMatrix(ref m);
	}

	override public void Clear(Color color) => this._impl.Clear(SkiaInterop.ToSkColor(color));

	public void DrawBitmap(
		IMatrix bitmap,
		float x,
		float y,
		float width,
		float height,
		float alpha,
		float quality
	)
	=> this.DrawBitmap(
		bitmap,
		new Rectangle2D(x, y, width, height),
		alpha,
		quality
	);

	/// <summary>
	/// Scales x by the cosine and y by the sine, then adds the centre. With centre (0,0), x=y=10
	/// and 90° the result is about (0,10).
	/// </summary>
	private static (float X, float Y) RotatePoint(float cx, float cy, float x, float y, float degree)
	{
		var radian = degree * (Math.PI / 180.0);

		return (x: cx + x * (float)Math.Cos(radian), y: cy + y * (float)Math.Sin(radian));
	}

	override public void DrawBezier(IStyleProvider bitmap, float ulx, float uly, float urx, float ury, float llx, float lly, float lrx, float lry)
	=> this.DrawBezier(
		bitmap,
		new Vector2D(ulx, uly), new Vector2D(urx, ury),
		new Vector2D(llx, lly), new Vector2D(lrx, lry)
	);

	/// <summary>
	/// Estimates the destination's device size from the transform and shrinks the bitmap to that
	/// size times 3.47222218 before drawing; it never enlarges.
	/// </summary>
	private void PixelAlignBitMapDrawing(SKBitmap bitmap, SKRect destination)
	{
		var matrix = this._impl.TotalMatrix;

		// Calculate the scaled size of the destination rect

		var scaledWidth = Math.Abs(destination.Width) * MathF.Sqrt(matrix.ScaleX * matrix.ScaleX + matrix.SkewY * matrix.SkewY);
		var scaledHeight = Math.Abs(destination.Height) * MathF.Sqrt(matrix.SkewX * matrix.SkewX + matrix.ScaleY * matrix.ScaleY);

		// Let's target a resolution of 600DPI and an average A3
		// size (420x297mm) => 9921x 7010px avg

		var width = Math.Min(bitmap.Width, (int)MathF.Ceiling(scaledWidth * 3.47222218f));
		var height = Math.Min(bitmap.Height, (int)MathF.Ceiling(scaledHeight * 3.47222218f));

		// If the target size is invalid or larger than the source
		// bitmap, draw the original bitmap

		if (
			width <= 0 ||
			height <= 0 ||
			(width == bitmap.Width && height == bitmap.Height)
		)
		{
			using var image = SKImage.FromBitmap(bitmap);

			this._impl.DrawImage(image, destination);

			return;
		}

		var info = new SKImageInfo(
			width,
			height,
			bitmap.ColorType,
			bitmap.AlphaType,
			bitmap.ColorSpace
		);

		var sampling = new SKSamplingOptions(SKCubicResampler.Mitchell);

		using var resized = bitmap.Resize(info, sampling);

		// Resize may return null; the source bitmap is then drawn unchanged.
		if (resized is null)
		{
			using var image = SKImage.FromBitmap(bitmap);

			this._impl.DrawImage(image, destination);

			return;
		}

		// An opaque result is round-tripped through JPEG at quality 85, so the drawn image carries
		// JPEG compression. Bitmaps with alpha skip this, since JPEG stores no alpha.
		if (bitmap.AlphaType == SKAlphaType.Opaque)
		{
			using var jpg = resized.Encode(SKEncodedImageFormat.Jpeg, 85);
			using var jpegImage = SKImage.FromEncodedData(jpg);

			this._impl.DrawImage(jpegImage, destination);

			return;
		}

		using var alphaImage = SKImage.FromBitmap(resized);

		this._impl.DrawImage(alphaImage, destination);
	}

	override public void DrawText(string text, TextStyle fontInfo, Brush2 brush, float x, float y)
	=> this.DrawText(text, fontInfo, brush, x, y, TextAlignment.TopLeft);

	override public void OptimizeForQuality() { }

	override public void OptimizeForSpeed() { }

	override public void Flush() { }

	/// <summary>
	/// Only a ZoomState accepts. RestoreToCount also drops the clip level, so its count is cleared.
	/// Entries at this depth or deeper are popped. The entry saved at exactly this depth brings
	/// back its clip and matrix; if no entry matches, the current clip stays. The clip is then
	/// pushed again.
	/// </summary>
	override public void RestoreState(GraphicsState state)
	{
		if (state is not ZoomState zoomState)
		{
			throw new NotSupportedException();
		}

		this._impl.RestoreToCount(zoomState.GetZoomLevel());
		this._clipSaveCount = null;

		while (
			this._clipRectStack.Count > 0 &&
			this._clipRectStack.Peek().Depth >= zoomState.GetZoomLevel()
		)
		{
			var top = this._clipRectStack.Pop();

			if (top.Depth == zoomState.GetZoomLevel())
			{
				this._clipRect = top.ClipRect;
				this._clipMatrix = top.ClipMatrix;

				break;
			}
		}

		this.PushClipRect();
	}

	override public void Rotate(float angle) => this._impl.RotateDegrees(angle);

	/// <summary>
	/// The clip level is popped first so the save count lies below it. Restoring to that count
	/// therefore leaves no stale clip level, and the clip is pushed again on top.
	/// </summary>
	override public GraphicsState SaveState()
	{
		this.PopClipRect();

		var state = this._impl.Save();

		this._clipRectStack.Push((state, this._clipRect, this._clipMatrix));
		this.PushClipRect();

		return new ZoomState(state);
	}

	override public void Scale(float scaleWidth, float scaleHeight) => this._impl.Scale(scaleWidth, scaleHeight);

	override public void Translate(float dx, float dy) => this._impl.Translate(dx, dy);

	override public void TryDrawDashedLines(IStyleProvider dashedPen, IStyleProvider fallbackPen, Vector2D[] points)
	=> this.DrawLines(dashedPen, points);

	override public void TryDrawDashedRectangle(IStyleProvider dashedPen, IStyleProvider fallbackPen, float x, float y, float width, float height)
	=> this.DrawRectangle(dashedPen, x, y, width, height);

	override public void TryDrawDashedRectangle(IStyleProvider dashedPen, IStyleProvider fallbackPen, Rectangle2D bbox)
	=> this.TryDrawDashedRectangle(dashedPen, fallbackPen, bbox.Left, bbox.Top, bbox.Width, bbox.Height);

	/// <summary>
	/// The clip level is popped before the SKCanvas is flushed and disposed. base.Dispose runs even
	/// when no canvas is held.
	/// </summary>
	override public void Dispose()
	{
		if (this._impl is not null)
		{
			this.PopClipRect();

			this._impl.Flush();
			this._impl.Dispose();
		}

		base.Dispose();
	}

	/// <summary>
	/// Creates a canvas over the bitmap with isChild true and both resample and
	/// disablePixelSnapping false.
	/// </summary>
	public static Canvas2 ForBitmap(SKBitmap bitmap)
	{
		return new SkiaCanvasRenderer(new SKCanvas(bitmap), true, false, false);
	}

	/// <summary>
	/// Reads matrix[col][row] from a 5×4 jagged array and writes the 20 values row by row, so
	/// element 1 is matrix[1][0]. A smaller array throws IndexOutOfRangeException.
	/// </summary>
	private static float[] MatrixTo1D(float[][] matrix)
	{
		return new float[] {
			matrix[0][0], matrix[1][0], matrix[2][0], matrix[3][0], matrix[4][0],
			matrix[0][1], matrix[1][1], matrix[2][1], matrix[3][1], matrix[4][1],
			matrix[0][2], matrix[1][2], matrix[2][2], matrix[3][2], matrix[4][2],
			matrix[0][3], matrix[1][3], matrix[2][3], matrix[3][3], matrix[4][3]
		};
	}

	/// <summary>
	/// Uses only the horizontal part of the alignment; values not listed, such as CenterCenter, map
	/// to Left.
	/// </summary>
	private static SKTextAlign ToSkTextAlign(TextAlignment alignment) => alignment switch
	{
		TextAlignment.TopLeft or TextAlignment.MiddleLeft or TextAlignment.BottomLeft =>
			SKTextAlign.Left,
		TextAlignment.TopRight or TextAlignment.CenterRight or TextAlignment.BottomRight =>
			SKTextAlign.Right,
		TextAlignment.TopCenter or TextAlignment.CenterTopNoClipNoWrap or TextAlignment.BottomCenter or TextAlignment.Center =>
			SKTextAlign.Center,
		_ => SKTextAlign.Left
	};

	/// <summary>
	/// Bottom alignments subtract the whole margin and middle ones half of it. Any other alignment
	/// uses the top rule with no margin.
	/// </summary>
	private static float ComputeVertOffset(SKFont font, float textHeight, TextAlignment alignment, float margin)
	{
		var metrics = font.Metrics;

		return alignment switch
		{
			TextAlignment.BottomLeft or TextAlignment.BottomCenter or TextAlignment.BottomRight =>
				ComputeVertOffsetBottom(metrics, textHeight) - margin,
			TextAlignment.MiddleLeft or TextAlignment.CenterCenter or TextAlignment.CenterRight =>
				ComputeVertOffsetMiddle(metrics, textHeight) - margin / 2,
			_ =>
				ComputeVertOffsetTop(metrics, textHeight)
		};
	}

	/// <summary>
	/// Top alignments use drawingArea.Top and bottom ones drawingArea.Bottom; all others use its
	/// MidY.
	/// </summary>
	private static float ComputeVertOffset(SKFont font, SKRect drawingArea, TextAlignment alignment)
	{
		var metrics = font.Metrics;

		return alignment switch
		{
			TextAlignment.TopLeft or TextAlignment.TopCenter or TextAlignment.TopRight =>
				ComputeVertOffsetTop(metrics, drawingArea.Top),
			TextAlignment.BottomLeft or TextAlignment.BottomCenter or TextAlignment.BottomRight =>
				ComputeVertOffsetBottom(metrics, drawingArea.Bottom),
			_ =>
				ComputeVertOffsetMiddle(metrics, drawingArea.MidY)
		};
	}

	private static float ComputeVertOffsetTop(SKFont font, float drawAreaTop)
	{
		return ComputeVertOffsetTop(font.Metrics, drawAreaTop);
	}

	private static float ComputeVertOffsetTop(SKFontMetrics metrics, float drawAreaTop)
	{
		// Skia's Ascent is negative, so this lowers the baseline below the top: top 10 with ascent
		// -8 gives 18.
		return drawAreaTop - metrics.Ascent;
	}

	private static float ComputeVertOffsetBottom(SKFont font, float drawAreaBottom)
	{
		return ComputeVertOffsetBottom(font.Metrics, drawAreaBottom);
	}

	private static float ComputeVertOffsetBottom(SKFontMetrics metrics, float drawAreaBottom)
	{
		// Descent is positive, so the baseline sits that far above the bottom: bottom 50 with
		// descent 3 gives 47.
		return drawAreaBottom - metrics.Descent;
	}

	private static float ComputeVertOffsetMiddle(SKFont font, float drawAreaMid)
	{
		return ComputeVertOffsetMiddle(font.Metrics, drawAreaMid);
	}

	private static float ComputeVertOffsetMiddle(SKFontMetrics metrics, float drawAreaMid)
	{
		// Centres the ascent-to-descent box on drawAreaMid. Mid 20, ascent -8 and descent 2 give a
		// height of 10 and a baseline of 20-5+8 = 23.
		var height = (metrics.Descent - metrics.Ascent);

		return (drawAreaMid - (height / 2)) - metrics.Ascent;
	}
}
