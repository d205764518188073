/*
 * Turns a region of an image into a single-colour bitmap whose alpha follows the source
 * brightness: dark pixels become opaque OutColor, bright ones transparent, with a sine ramp in
 * between. The constructor copies the source and clamps the crop rectangle to the image and both
 * luminance settings to 0–255. Run builds the result once, shrinks it so neither side exceeds 500
 * pixels and caches it, so later calls return the same Bitmap instance.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Valdator.Ixdevik.WinForms
{
	public class HandtekeningProcessor
	{
		private const int c_maxSizeResult = 500;

		private readonly Bitmap m_sourceImage = null;
		private readonly Rectangle m_cropArea = Rectangle.Empty;
		private readonly double m_luminanceMid = 0d;
		private readonly double m_luminanceDev = 0d;
		private readonly Color m_outColor = Color.Black;

		private Bitmap m_cachedResult = null;

		public HandtekeningProcessor(string sourceImagePath, Rectangle cropArea, double luminanceMid, double luminanceDev, Color outColor)
			: this(new Bitmap(sourceImagePath), cropArea, luminanceMid, luminanceDev, outColor)
		{
		}

		public HandtekeningProcessor(Bitmap sourceImage, Rectangle cropArea, double luminanceMid, double luminanceDev, Color outColor)
		{
			// The copy must exist before AdjustCropArea runs, because that method reads its size.
			m_sourceImage = new Bitmap(sourceImage ?? throw new ArgumentNullException(nameof(sourceImage)));
			m_cropArea = AdjustCropArea(cropArea);
			m_luminanceMid = ClipLuminance(luminanceMid);
			m_luminanceDev = ClipLuminance(luminanceDev);
			m_outColor = outColor;
		}

		public Bitmap SourceImage => m_sourceImage;

		public Rectangle CropArea => m_cropArea;

		public double LuminanceMid => m_luminanceMid;

		public double LuminanceDev => m_luminanceDev;

		public Color OutColor => m_outColor;

		public Bitmap Run()
		{
			if (m_cachedResult != null)
				return m_cachedResult;

			Bitmap result = new Bitmap(m_cropArea.Width, m_cropArea.Height);
			result.SetResolution(300f, 300f);

			for (int x = 0; x < m_cropArea.Width; x++)
			{
				for (int y = 0; y < m_cropArea.Height; y++)
				{
					Color px = m_sourceImage.GetPixel(m_cropArea.Left + x, m_cropArea.Top + y);

					// The weights sum to 0.99, so pure white gives 252.45, never 255.
					double luminance = 0.33 * px.R + 0.5 * px.G + 0.16 * px.B;
					// Taking the minimum keeps transparent source pixels transparent whatever
					// their colour.
					double alpha = System.Math.Min(LuminanceToAlpha(luminance), px.A / 255.0);
					Color outPx = Color.FromArgb((int)(m_outColor.A * alpha), m_outColor);
					result.SetPixel(x, y, outPx);
				}
			}

			if (result.Width <= c_maxSizeResult && result.Height <= c_maxSizeResult)
			{
				m_cachedResult = result;
			}
			else
			{
				// The smaller ratio preserves the aspect ratio: a 1000×400 crop gives ratios 0.5
				// and 1.25, so the result is 500×200.
				float ratioX = (float)c_maxSizeResult / result.Width;
				float ratioY = (float)c_maxSizeResult / result.Height;
				float minClampedRatio = System.Math.Min(ratioX, ratioY);

				Bitmap minified = new Bitmap(
					(int)(result.Width * minClampedRatio + 0.5f),
					(int)(result.Height * minClampedRatio + 0.5f)
					);
				minified.SetResolution(300f, 300f);

				Graphics gfx = Graphics.FromImage(minified);
				gfx.CompositingMode = CompositingMode.SourceOver;
				gfx.CompositingQuality = CompositingQuality.HighQuality;
				gfx.InterpolationMode = InterpolationMode.HighQualityBicubic;
				gfx.PixelOffsetMode = PixelOffsetMode.HighQuality;
				gfx.SmoothingMode = SmoothingMode.HighQuality;
				gfx.DrawImage(result, 0, 0, minified.Width, minified.Height);
				// Only the shrunk copy is cached; the full-size bitmap is released.
				result.Dispose();
				m_cachedResult = minified;
			}

			return m_cachedResult;
		}

		/// <summary>
		/// With mid 128 and dev 64, luminance up to 96 gives 1, above 160 gives 0, 128 gives 0.5
		/// and 112 gives about 0.85. With dev 0 the two checks split exactly at mid, so the
		/// division is never reached.
		/// </summary>
		private double LuminanceToAlpha(double luminance)
		{
			if (luminance <= m_luminanceMid - (m_luminanceDev / 2))
				return 1d;
			if (luminance > m_luminanceMid + (m_luminanceDev / 2))
				return 0d;

			return 0.5 + (0.5 * System.Math.Sin((m_luminanceMid - luminance) * System.Math.PI / m_luminanceDev));
		}

		private double ClipLuminance(double luminance)
		{
			double result = System.Math.Max(0d, luminance);
			result = System.Math.Min(255d, result);

			return result;
		}

		private Rectangle AdjustCropArea(Rectangle cropAreaIn)
		{
			// IsEmpty holds only when position and size are all zero, and that case selects the
			// whole image.
			if (cropAreaIn.IsEmpty)
				return new Rectangle(0, 0, m_sourceImage.Width, m_sourceImage.Height);

			// The position is clamped inside the image, then the size to at least 1 and to what
			// remains: on a 100×80 image, (-10, 70, 50, 30) becomes (0, 70, 50, 10).
			int x = System.Math.Max(0, cropAreaIn.X);
			x = System.Math.Min(m_sourceImage.Width - 1, x);

			int y = System.Math.Max(0, cropAreaIn.Y);
			y = System.Math.Min(m_sourceImage.Height - 1, y);

			int w = System.Math.Max(1, cropAreaIn.Width);
			w = System.Math.Min(m_sourceImage.Width - x, w);

			int h = System.Math.Max(1, cropAreaIn.Height);
			h = System.Math.Min(m_sourceImage.Height - y, h);

			return new Rectangle(x, y, w, h);
		}
	}
}
