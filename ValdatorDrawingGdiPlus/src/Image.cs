/*
 * Wraps a GDI+ image as either a Bitmap or a Metafile subclass and makes it serializable with
 * protobuf. Width and height are stored as their own members, while the pixels travel through Impl
 * as PNG bytes. The factory methods choose the subclass from the runtime type of the loaded GDI+
 * image. Saving accepts PNG only, and ToPlatform returns the inner object directly only when the
 * requested GDI+ type matches the wrapper's subclass.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Valdator.Drawing.Platform.GDIPlus;
using Valdator.Platform;
using ProtoBuf;

namespace Valdator.Drawing
{
	[ProtoContract]
	public class SerializableImage {
		[ProtoMember(1)]
		public byte[] ImageData { get; set; }
		[ProtoMember(2)]
		public System.Drawing.Imaging.ImageFormat Format { get; set; }
	}
	[Serializable]
	[ProtoContract]
	[ProtoInclude(1001, typeof(Bitmap))]
	public abstract class Image : EncapsulatePlatformDisposable<Image, System.Drawing.Image>, IImageDisposable
	{
		[ProtoMember(1)]
		public int Width { get; private set; }
		[ProtoMember(2)]
		public int Height { get; private set; }
		[ProtoMember(4)]
		public SerializableImage Impl {
			// The image is always encoded as PNG, while Format records the source's RawFormat; any
			// failure during encoding yields null instead of an exception.
			get {
				if(_impl == null)return null;
				try {
					using (var stream = new MemoryStream()) {
						_impl.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
						return new SerializableImage() {
							Format = _impl.RawFormat,
							ImageData = stream.ToArray()
						};
					}
				}
				catch { return null; }
			}
			// Width and Height are not recomputed here; they are restored from their own protobuf
			// members. A null value sets the inner image to null without disposing the previous
			// one.
			set {
				if (value == null) {
					_impl = null;
					return;
				}
				// The stream is left open because GDI+ expects the source stream to stay open for
				// the image's lifetime.
				var stream = new MemoryStream(value.ImageData);
				_impl = System.Drawing.Image.FromStream(stream);
			}
		}

		/// <summary>
		/// Leaves the inner image unset; the Impl setter can supply it afterwards.
		/// </summary>
		protected Image()
		{
		}
		protected Image(System.Drawing.Image impl, bool isOwner)
				: base(impl, isOwner)
		{
			Width = impl.Width;
			Height = impl.Height;
		}

		/// <summary>
		/// A Bitmap or a Metafile result is wrapped with ownership; any other image type throws
		/// NotImplementedException.
		/// </summary>
		public static Image FromStream(Stream stream)
		{
			var image = System.Drawing.Image.FromStream(stream);
			if (image is System.Drawing.Bitmap sysBitmap)
			{
				return new Bitmap(sysBitmap, true);
			}
			if (image is System.Drawing.Imaging.Metafile sysMetafile)
			{
				return new Metafile(sysMetafile, true);
			}
			throw new NotImplementedException();
		}

		public static Image FromFile(string filename)
		{
			var img = System.Drawing.Image.FromFile(filename);
			// The subclass is chosen by the WrappedWithOwnership extension, which throws
			// NotSupportedException for anything that is neither a bitmap nor a metafile.
			return img.WrappedWithOwnership;
		}

		public void Save(Stream stream, ImageFormat format)
		{
			// Any format other than PNG throws before anything is written.
			if (format != ImageFormat.Png)
			{
				throw new NotSupportedException();
			}
			_impl.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
		}

		public void Save(string filename, ImageFormat format)
		{
			if (format != ImageFormat.Png)
			{
				throw new NotSupportedException();
			}
			_impl.Save(filename, System.Drawing.Imaging.ImageFormat.Png);
		}

		/// <summary>
		/// A bitmap is deep-copied over its full area in the same pixel format; a metafile gets a
		/// new wrapper around a copy of the GDI+ object.
		/// </summary>
		public object Clone()
		{
			if (_impl is System.Drawing.Bitmap sysBitmap)
			{
				var rect = new System.Drawing.Rectangle(0, 0, _impl.Width, _impl.Height);
				// The copy covers the full area, keeps the pixel format and receives this
				// wrapper's own ownership flag.
				return new Bitmap(sysBitmap.Clone(rect, _impl.PixelFormat), _isOwner);
			}
			if (_impl is System.Drawing.Imaging.Metafile sysMetafile)
			{
				return new Metafile((System.Drawing.Imaging.Metafile)sysMetafile.Clone(), _isOwner);
			}
			throw new NotSupportedException();
		}

		#region IEncapsulatePlatform

		public override T ToPlatform<T>()
		{
			// Example: a Bitmap wrapper asked for System.Drawing.Bitmap returns its inner object,
			// while a Metafile wrapper asked for the same type falls through to the base
			// implementation.
			if (typeof(T) == typeof(System.Drawing.Bitmap) && (this.GetType() == typeof(Bitmap)) ||
				typeof(T) == typeof(System.Drawing.Imaging.Metafile) && (this.GetType() == typeof(Metafile)))
			{
				return _impl as T;
			}
			return base.ToPlatform<T>();
		}

		#endregion
	}
}
