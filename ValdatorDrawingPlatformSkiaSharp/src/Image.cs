/*
 * Wraps an SKBitmap as an abstract image whose Width and Height are copied once at construction.
 * Decoding a stream yields a Bitmap that owns the decoded SKBitmap. Saving and cloning go through
 * PNG encoding only, so a clone is a fresh decode of newly encoded PNG bytes and shares no pixels
 * with the source.
 */
using System;
using System.IO;
using Valdator.Drawing.Platform.GDIPlus;

namespace Valdator.Drawing.Platform.SkiaSharp {
	public abstract class Image : EncapsulatePlatformDisposable<Image, global::SkiaSharp.SKBitmap>, IImageDisposable {
		public int Width { get; private set; }
		public int Height { get; private set; }

		protected Image(global::SkiaSharp.SKBitmap impl, bool isOwner) : base(impl, isOwner) {
			Width = impl.Width;
			Height = impl.Height;
		}

		public static Image FromStream(Stream stream) {
			var sKBitmap = global::SkiaSharp.SKBitmap.Decode(stream);
			if (sKBitmap is { } k) {
				return new Bitmap(k, true);
			}
			throw new ArgumentException("The stream does not contain a decodable image.", nameof(stream));
		}

		public void Save(Stream stream, ImageFormat format) {
			// Any format other than PNG throws before anything is written.
			if (format != ImageFormat.Png) throw new NotSupportedException();
			_impl.Encode(stream, global::SkiaSharp.SKEncodedImageFormat.Png, 100);

		}

		public void Save(string filename, ImageFormat format) {
			if (format != ImageFormat.Png) throw new NotSupportedException();
			using var fs = new FileStream(filename, FileMode.Create, FileAccess.Write);
			_impl.Encode(fs, global::SkiaSharp.SKEncodedImageFormat.Png, 100);
		}

		public object Clone() {
			var s = new MemoryStream();
			_impl.Encode(s, global::SkiaSharp.SKEncodedImageFormat.Png, 100);
			// Rewind so FromStream decodes the PNG from its first byte.
			s.Position = 0;
			return FromStream(s);
		}

		/// <summary>
		/// The raw SKBitmap is handed out only when this object's exact type is Bitmap; every other
		/// case goes to the base.
		/// </summary>
		public override T ToPlatform<T>() {
			if (typeof(T) == typeof(global::SkiaSharp.SKBitmap) && GetType() == typeof(Bitmap))
				return _impl as T;
			return base.ToPlatform<T>();
		}
	}
}
