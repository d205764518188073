/*
 * Implements the resource factory over GDI+. Each create method builds a System.Drawing object
 * with the requested style and wraps it with the ownership flag set. The loading methods go
 * through Image and the wrapping extensions. The bitmap operations unwrap their source with
 * ToPlatform and return a newly made GDI+ bitmap, leaving the source's pixels untouched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace Valdator.Drawing.Platform.GDIPlus
{
	public class DrawingResourceFactory : IDrawingResourceFactory
	{
		public IFontDisposable CreateBoldFont(string family, float emSize)
		{
			return new System.Drawing.Font(family, emSize, System.Drawing.FontStyle.Bold).WrappedWithOwnership;
		}
		public IFontDisposable CreateFont(string family, float emSize)
		{
			return new System.Drawing.Font(family, emSize).WrappedWithOwnership;
		}
		public IFontDisposable CreateItalicFont(string family, float emSize)
		{
			return new System.Drawing.Font(family, emSize, System.Drawing.FontStyle.Italic).WrappedWithOwnership;
		}
		public IPenDisposable CreatePen(Color color, float width)
		{
			return new System.Drawing.Pen(color.ToPlatform(), width).WrappedWithOwnership;
		}
		public IPenDisposable CreatePenDashed(Color color, float width)
		{
			return new System.Drawing.Pen(color.ToPlatform(), width) {
				DashStyle = DashStyle.Dash
			}.WrappedWithOwnership;
		}
		public IPenDisposable CreatePenRoundRound(Color color, float width)
		{
			return new System.Drawing.Pen(color.ToPlatform(), width) {
				EndCap = LineCap.Round,
				StartCap = LineCap.Round
			}.WrappedWithOwnership;
		}
		/// <summary>
		/// A round start cap with a flat end cap rounds only the first endpoint of each stroke.
		/// </summary>
		public IPenDisposable CreatePenRoundFlat(Color color, float width)
		{
			return new System.Drawing.Pen(color.ToPlatform(), width) {
				EndCap = LineCap.Flat,
				StartCap = LineCap.Round,
			}.WrappedWithOwnership;
		}
		public IPenDisposable CreatePenFlatFlat(Color color, float width)
		{
			return new System.Drawing.Pen(color.ToPlatform(), width) {
				EndCap = LineCap.Flat,
				StartCap = LineCap.Flat,
			}.WrappedWithOwnership;
		}
		public IPenDisposable CreatePenRoundRoundDotted(Color color, float width)
		{
			return new System.Drawing.Pen(color.ToPlatform(), width) {
				EndCap = LineCap.Round,
				StartCap = LineCap.Round,
				DashStyle = DashStyle.Dot
			}.WrappedWithOwnership;
		}
		/// <summary>
		/// Inset alignment draws the stroke inside the shape's outline instead of centering it on
		/// the outline.
		/// </summary>
		public IPenDisposable CreatePenInset(Color color, float width)
		{
			return new System.Drawing.Pen(color.ToPlatform(), width) {
				Alignment = PenAlignment.Inset
			}.WrappedWithOwnership;
		}
		public IBrushDisposable CreateSolidBrush(Color color)
		{
			return new System.Drawing.SolidBrush(color.ToPlatform()).WrappedWithOwnership;
		}
		public IBitmapDisposable CreateBitmap(int width, int height)
		{
			return new Bitmap(width, height);
		}
		public IBitmapDisposable CreateBitmap(string path)
		{
			// The file must decode to a GDI+ Bitmap; a metafile throws NotSupportedException.
			if (System.Drawing.Image.FromFile(path) is not System.Drawing.Bitmap bmp)
			{
				throw new System.NotSupportedException();
			}

			return bmp.WrappedWithOwnership;
		}
		public IImageDisposable GetImageFromStream(System.IO.Stream stream)
		{
			return Image.FromStream(stream);
		}
		public IImageDisposable GetImageFromFile(string filename)
		{
			return Image.FromFile(filename);
		}
		public IBitmapDisposable GetBitmapFromPngStream(Stream stream)
		{
			// The whole stream is copied into memory and rewound, because GDI+ decodes from the
			// current position and keeps reading the memory stream for the bitmap's lifetime. The
			// caller's stream can therefore be closed independently.
			var memoryStream = new MemoryStream();
			stream.CopyTo(memoryStream);
			memoryStream.Position = 0;
			return new System.Drawing.Bitmap(memoryStream).WrappedWithOwnership;
		}
		public IBitmapDisposable CropBitmap(IBitmapDisposable source, int x, int y, int w, int h)
		{
			var src = source.ToPlatform<System.Drawing.Bitmap>();
			// The rectangle is clamped to the source: x and y fall in 0..size-1, and width and
			// height are at least 1 and at most what fits. Example: on a 100x50 bitmap, x=120,
			// y=-5, w=30, h=80 becomes x=99, y=0, w=1, h=50.
			x = System.Math.Max(0, System.Math.Min(x, src.Width - 1));
			y = System.Math.Max(0, System.Math.Min(y, src.Height - 1));
			w = System.Math.Max(1, System.Math.Min(w, src.Width - x));
			h = System.Math.Max(1, System.Math.Min(h, src.Height - y));
			var rect = new System.Drawing.Rectangle(x, y, w, h);
			return src.Clone(rect, src.PixelFormat).WrappedWithOwnership;
		}
		public IBitmapDisposable ApplyUniformColor(IBitmapDisposable source, Color uniformColor)
		{
			var src = source.ToPlatform<System.Drawing.Bitmap>();
			// The matrix from KeepBrightnessAsMatrix is applied while the source is redrawn into a
			// new 32-bit ARGB bitmap of the same size, so the source itself is not changed.
			var matrix = new ColorMatrix(ColorTransformation.KeepBrightnessAsMatrix(uniformColor));
			using var ia = new ImageAttributes();
			ia.SetColorMatrix(matrix);
			var result = new System.Drawing.Bitmap(src.Width, src.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			using (var g = System.Drawing.Graphics.FromImage(result))
			{
				g.DrawImage(src, new System.Drawing.Rectangle(0, 0, src.Width, src.Height),
					0, 0, src.Width, src.Height,
					System.Drawing.GraphicsUnit.Pixel, ia);
				// The return sits inside the using block, so only the Graphics is disposed; the
				// result bitmap passes to the owning wrapper.
				return result.WrappedWithOwnership;
			}
		}

		public IGraphicsPathDisposable GetGraphicsPath()
		{
			return new GraphicsPath();
		}
		public IGraphicsDisposable GetGraphicsFromImage(IImage image)
		{
			return Graphics.FromImage(image);
		}
		public float GetDpiScale(IGraphics g)
		{
			// A graphics object that does not wrap a platform object is rejected.
			if (!(g is IEncapsulatePlatform e))
			{
				throw new System.NotSupportedException();
			}
			var gg = e.ToPlatform<System.Drawing.Graphics>();
			// The scale is 96 divided by the horizontal DPI. Example: at 144 DPI it is 96/144 ≈
			// 0.667, and at exactly 96 DPI the first branch returns 1.
			if (gg.DpiX == 96f)
				return 1f;
			else
				return 96f / gg.DpiX;
		}
	}
}
