/*
 * Converts colors between the library Color and System.Drawing.Color. It also gives each GDI+ type
 * Wrapped and WrappedWithOwnership extension properties, which differ only in the ownership flag
 * passed to the matching EncapsulateWithOwnership. The image properties dispatch on the runtime
 * type to the bitmap or metafile versions. The ToPlatform helpers unwrap library interfaces back
 * into GDI+ objects.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Valdator.Drawing.Platform.GDIPlus
{
	public static partial class ExtensionMembers
	{
		public static System.Drawing.Color ToPlatform(this Color color)
		{
			// An unnamed color with all four channels zero maps to the empty GDI+ color rather
			// than to transparent black built from ARGB.
			if(string.IsNullOrEmpty(color.Name) && color.A == 0 && color.R == 0 && color.G == 0 && color.B == 0)
			{
				return default;
			}
			// A name that parses as a KnownColor takes precedence over the channels, so a color
			// named "Red" becomes the known color even if its ARGB values differ. Enum.TryParse
			// also accepts numeric strings.
			if (Enum.TryParse(color.Name, out System.Drawing.KnownColor knownColor))
			{
				return System.Drawing.Color.FromKnownColor(knownColor);
			}
			return System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
		}
		
		public static Color FromPlatform(this System.Drawing.Color color)
		{
			string name = null;
			// Empty and unnamed colors both get a null name; only named or known colors keep their
			// name. An empty GDI+ color therefore round-trips through the first check in
			// ToPlatform.
			if (color.IsEmpty)
			{
				name = null;
			}
			else if(color.IsNamedColor || color.IsKnownColor)
			{
				name = color.Name;
			}
			return new Color(color.A, color.R, color.G, color.B, name);
		}
	}
	public static partial class ExtensionMembers
	{
		extension(System.Drawing.Graphics sysGraphics)
		{
			public Graphics Wrapped
			{
				get { return Graphics.EncapsulateWithOwnership(sysGraphics, false); }
			}
			public Graphics WrappedWithOwnership
			{
				get { return Graphics.EncapsulateWithOwnership(sysGraphics, true); }
			}
		}
	}
	public static partial class ExtensionMembers
	{
		extension(System.Drawing.Drawing2D.GraphicsPath sysGraphicsPath)
		{
			public GraphicsPath Wrapped
			{
				get { return GraphicsPath.EncapsulateWithOwnership(sysGraphicsPath, false); }
			}
			public GraphicsPath WrappedWithOwnership
			{
				get { return GraphicsPath.EncapsulateWithOwnership(sysGraphicsPath, true); }
			}
		}
	}
	public static partial class ExtensionMembers
	{
		extension(System.Drawing.Drawing2D.GraphicsState sysGraphicsState)
		{
			// Only Wrapped exists here because GraphicsState takes no ownership flag; each read
			// constructs a new wrapper.
			public GraphicsState Wrapped
			{
				get { return new GraphicsState(sysGraphicsState); }
			}
		}
	}
	public static partial class ExtensionMembers
	{
		extension(System.Drawing.Brush sysBrush)
		{
			public Brush Wrapped
			{
				get { return Brush.EncapsulateWithOwnership(sysBrush, false); }
			}
			public Brush WrappedWithOwnership
			{
				get { return Brush.EncapsulateWithOwnership(sysBrush, true); }
			}
		}
	}
	public static partial class ExtensionMembers
	{
		extension(System.Drawing.Font sysFont)
		{
			public Font Wrapped
			{
				get { return Font.EncapsulateWithOwnership(sysFont, false); }
			}
			public Font WrappedWithOwnership
			{
				get { return Font.EncapsulateWithOwnership(sysFont, true); }
			}
		}
	}
	public static partial class ExtensionMembers
	{
		extension(System.Drawing.Pen sysPen)
		{
			public Pen Wrapped
			{
				get { return Pen.EncapsulateWithOwnership(sysPen, false); }
			}
			public Pen WrappedWithOwnership
			{
				get { return Pen.EncapsulateWithOwnership(sysPen, true); }
			}
		}
	}
	public static partial class ExtensionMembers
	{
		extension(System.Drawing.Image img)
		{
			public Image Wrapped
			{
				get
				{
					// A GDI+ Bitmap becomes a library Bitmap, a Metafile becomes a library
					// Metafile, and anything else throws NotSupportedException.
					if (img is System.Drawing.Bitmap bmp)
					{
						return bmp.Wrapped;
					}
					if (img is System.Drawing.Imaging.Metafile wmf)
					{
						return wmf.Wrapped;
					}
					throw new NotSupportedException();
				}
			}
			public Image WrappedWithOwnership
			{
				get
				{
					if (img is System.Drawing.Bitmap bmp)
					{
						return bmp.WrappedWithOwnership;
					}
					if (img is System.Drawing.Imaging.Metafile wmf)
					{
						return wmf.WrappedWithOwnership;
					}
					throw new NotSupportedException();
				}
			}
		}
		extension(System.Drawing.Bitmap bmp)
		{
			public Bitmap Wrapped
			{
				get { return Bitmap.EncapsulateWithOwnership(bmp, false); }
			}
			public Bitmap WrappedWithOwnership
			{
				get { return Bitmap.EncapsulateWithOwnership(bmp, true); }
			}
		}
		extension(System.Drawing.Imaging.Metafile wmf)
		{
			public Metafile Wrapped
			{
				get { return Metafile.EncapsulateWithOwnership(wmf, false); }
			}
			public Metafile WrappedWithOwnership
			{
				get { return Metafile.EncapsulateWithOwnership(wmf, true); }
			}
		}
	}
	public static partial class ExtensionMembers
	{
		/// <summary>
		/// Null passes through as null; a bitmap that does not implement IEncapsulatePlatform
		/// throws NotSupportedException.
		/// </summary>
		public static T ToPlatform<T>(this IBitmap bitmap) where T : class
		{
			if (bitmap == null)
			{
				return null;
			}
			if (!(bitmap is IEncapsulatePlatform ep))
			{
				throw new NotSupportedException();
			}
			return ep.ToPlatform<T>();
		}
		public static T ToPlatform<T>(this IBitmapDisposable bitmap) where T : class
		{
			// The cast selects the IBitmap overload so the call does not resolve back to this
			// method.
			return ToPlatform<T>((IBitmap)bitmap);
		}
	}
	public static partial class ExtensionMembers
	{
		/// <summary>
		/// Same rules as the bitmap version, applied to any IImage.
		/// </summary>
		public static T ToPlatform<T>(this IImage image) where T : class
		{
			if (image == null)
			{
				return null;
			}
			if (!(image is IEncapsulatePlatform ep))
			{
				throw new NotSupportedException();
			}
			return ep.ToPlatform<T>();
		}
	}
}
