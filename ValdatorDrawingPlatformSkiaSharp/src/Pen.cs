/*
 * Wraps an SKPaint as a pen whose Color is kept separately but must match the paint's ARGB
 * exactly, or construction throws. Width is read live from the paint, while the inset and cap
 * settings are plain properties never applied to it.
 */
using System;
using Valdator.Drawing.Platform.GDIPlus;
using SkiaSharp;

namespace Valdator.Drawing.Platform.SkiaSharp {
	public class Pen : EncapsulatePlatformDisposable<Pen, global::SkiaSharp.SKPaint>, IPenDisposable {
		private Color m_color;
		private Pen(SKPaint impl, bool isOwner, Color color) : base(impl, isOwner) {
			if (impl.Color.Alpha != color.A || impl.Color.Red != color.R || impl.Color.Green != color.G || impl.Color.Blue != color.B) throw new ArgumentOutOfRangeException(nameof(color));
			m_color = color;
		}

		/// <summary>
		/// Any impl that is not an SKPaint throws ArgumentOutOfRangeException.
		/// </summary>
		internal static Pen EncapsulateWithOwnership<T>(T impl, bool takeOwnership, Color color) {
			if (impl is global::SkiaSharp.SKPaint p) return new Pen(p, takeOwnership, color);
			throw new ArgumentOutOfRangeException();
		}

		public float Width => _impl.StrokeWidth;
		public Color Color => m_color;
		public bool IsInset { get; set; }
		public LineCap StartCap { get; set; }
		public LineCap EndCap { get; set; }
	}
}
