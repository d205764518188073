/*
 * Wraps a SkiaSharp bitmap as the program's raster surface and draws connection-point nodes.
 * SkiaBitmapSurface passes its SKBitmap to the base class, which exposes it as _impl. ReplaceColor
 * rewrites every pixel that exactly matches one colour. It uses raw 32-bit pixel access for the
 * two 8888 layouts and GetPixel/SetPixel for anything else. ConnectionPointRenderer draws a short
 * lead and a dot for an Aansluitpunt node, and places the node's text beside it when there is any.
 */
using System;
using SkiaSharp;

public sealed class SkiaBitmapSurface
: RasterImage,
	RasterImage2,
	SourceImage,
	IMatrix,
	ICloneable,
	Document2,
	IDisposable
{
	/// <summary>
	/// Allocates a new width×height SKBitmap and passes it on with isChild set to true.
	/// </summary>
	public SkiaBitmapSurface(int width, int height)
	: this(new SKBitmap(width, height, false), true)
	{ }

	internal SkiaBitmapSurface(SKBitmap bitmap, bool isChild)
	: base(bitmap, isChild)
	{ }

	/// <summary>
	/// Only an SKBitmap is accepted; any other type, or null, throws ArgumentOutOfRangeException.
	/// </summary>
	internal static SkiaBitmapSurface Wrap<T>(T bitmap, bool isChild) =>
		bitmap is SKBitmap target
		? new SkiaBitmapSurface(target, isChild)
		: throw new ArgumentOutOfRangeException();

	/// <summary>
	/// The match is exact on all four channels, so a pixel that differs from from only in alpha is
	/// left alone.
	/// </summary>
	public unsafe void ReplaceColor(Valdator.Drawing.Color from, Valdator.Drawing.Color to)
	{
		var fromSk = new SKColor(from.R, from.G, from.B, from.A);
		var toSk = new SKColor(to.R, to.G, to.B, to.A);

		// When both colours are equal, nothing is scanned and no change notification is sent.
		if (fromSk == toSk)
		{
			return;
		}

		// Look for any potential format we'd support

		var info = this._impl.Info;

		if (
			info.ColorType != SKColorType.Bgra8888
			&& info.ColorType != SKColorType.Rgba8888
		)
		{
			// Fallback to the super slow GetPixel/SetPixel implementation...
			// (Should rarely happen, not sure it's even possible)

			for (int y = 0; y < info.Height; y++)
			{
				for (int x = 0; x < info.Width; x++)
				{
					var skCol = this._impl.GetPixel(x, y);

					if (skCol == fromSk)
					{
						this._impl.SetPixel(x, y, toSk);
					}
				}
			}

			return;
		}

		// On the other hand, these are fast paths, and would be used
		// most of the time...

		uint fromPx, toPx;

		if (info.ColorType == SKColorType.Bgra8888)
		{
			// A little-endian read of Bgra8888 bytes B,G,R,A yields A<<24|R<<16|G<<8|B, so opaque
			// red (255,0,0,255) packs to 0xFFFF0000.
			fromPx = (uint)fromSk.Alpha << 24 | (uint)fromSk.Red << 16 | (uint)fromSk.Green << 8 | (uint)fromSk.Blue;
			toPx = (uint)toSk.Alpha << 24 | (uint)toSk.Red << 16 | (uint)toSk.Green << 8 | (uint)toSk.Blue;
		}
		else
		{
			// Rgba8888 stores R,G,B,A in memory, so the same read yields A<<24|B<<16|G<<8|R, and
			// opaque red becomes 0xFF0000FF.
			fromPx = (uint)fromSk.Alpha << 24 | (uint)fromSk.Blue << 16 | (uint)fromSk.Green << 8 | (uint)fromSk.Red;
			toPx = (uint)toSk.Alpha << 24 | (uint)toSk.Blue << 16 | (uint)toSk.Green << 8 | (uint)toSk.Red;
		}

		// Each row starts at y*RowBytes rather than y*Width*4, because a row can carry padding
		// past its last pixel.
		var rowBytes = this._impl.RowBytes;
		var basePx = (byte*)this._impl.GetPixels().ToPointer();

		for (int y = 0; y < info.Height; y++)
		{
			uint* px = (uint*)(basePx + y * rowBytes);

			for (int x = 0; x < info.Width; x++, ++px)
			{
				if (*px == fromPx)
				{
					*px = toPx;
				}
			}
		}

		// The pixels were written through a raw pointer, so SkiaSharp is told they changed.
		this._impl.NotifyPixelsChanged();
	}
}

[TargetTypeAttribute2(typeof(Valdator.Ixdevik.Model.Aansluitpunt))]
internal sealed class ConnectionPointRenderer
: NodeElement<Valdator.Ixdevik.Model.Aansluitpunt>
{
	public ConnectionPointRenderer()
	{ }

	/// <summary>
	/// Draws in node-local units: a line from minus half the node width to the origin, then a 2×2
	/// ellipse at (0,-1). Any text goes into a clip box three node widths wide and 20 high.
	/// </summary>
	public override void RenderNode(IDrawingContext canvas, Valdator.Drawing.Color color, DrawMode mode, bool alignTranslateWithPixels, float? rotateDeg, Valdator.Ixdevik.Model.GrondplanNodeAdresPlaatsing? plaatsing, RenderOptions options, IRenderPalette palette)
	{
		TextAlignment alignment;
		var fillPaint = palette.FillPaint(color);
		var linePaint = palette.LinePaint(color);
		Valdator.Math.Rectangle2D clipRect;
		canvas.DrawLine(linePaint, -this.GetNode().Width / 2.0f, 0f, 0f, 0f);
		canvas.DrawEllipse(fillPaint, 0f, -1f, 2f, 2f);
		if (string.IsNullOrEmpty(this.GetNode().Tekst))
		{
			return;
		}
		TextStyle fontInfo = palette.BodyShape(canvas, alignTranslateWithPixels);
		Brush2 brush = palette.SolidBrush(color);
		clipRect = new Valdator.Math.Rectangle2D(0f, 0f, this.GetNode().Width * 3f, 20f);
		GraphicsState state2 = canvas.SaveState();
		// For a left-pointing symbol the canvas gets a half turn, is shifted back by the clip
		// width, and the text is right-aligned. With Width 10 the shift is 5-0.5-30 = -25.5, so
		// the box spans -25.5..4.5 in the turned frame, which is 4.5..-25.5 unturned. The unturned
		// case spans -4.5..25.5.
		if (AppUtilities.IsPointingLeft(rotateDeg))
		{
			canvas.Rotate(180f);
			canvas.Translate(this.GetNode().Width / 2f - 0.5f - this.GetNode().Width * 3f, 1.5f);
			alignment = TextAlignment.TopRight;
		}
		else
		{
			canvas.Translate(-this.GetNode().Width / 2f + 0.5f, 1.5f);
			alignment = TextAlignment.TopLeft;
		}
		TextSanitizer.AddText(canvas, this.GetNode().Tekst, fontInfo, brush, clipRect, alignment);
		// Undoes the rotate and translate, so later drawing on the shared canvas is unaffected.
		canvas.RestoreState(state2);
	}
}
