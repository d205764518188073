/*
 * Wraps a SkiaSharp bitmap as the drawing layer's image, providing its size, pixel reads and
 * writes, PNG encoding to a stream or file, and cloning. The static factories each build a
 * SkiaBitmapSurface that owns and disposes the bitmap it is given. Saving accepts only PNG, and
 * cloning of a non-empty bitmap goes through a PNG round trip.
 */
using Valdator.Drawing;
using Valdator.Math;
using SkiaSharp;
using System;
using System.IO;

public abstract class RasterImage : EncapsulatePlatformDisposable<RasterImage, SKBitmap>, Document2, IMatrix, ICloneable, IDisposable, IBitmapDisposable, IEncapsulatePlatform
{
    // As Valdator.Drawing's bitmap: its size, saving, and the wrapped SKBitmap the SkiaSharp
    // graphics draws.
    int IImage.Width => Breedte;
    int IImage.Height => Hoogte;
    void IImage.Save(Stream stream, ImageFormat format) => SaveToStream(stream, format);
    void IImage.Save(string filename, ImageFormat format) => SaveToPath(filename, format);
    T IEncapsulatePlatform.ToPlatform<T>() => GetService<T>();

    private int hoogte;
    private int breedte;
    /// <summary>
    /// The size is copied from impl here and nothing in this class changes it afterwards, so it
    /// reflects the bitmap as it was when wrapped.
    /// </summary>
    protected RasterImage(SKBitmap impl, bool disposeImpl) : base(impl, disposeImpl)
    {
        Breedte = impl.Width;
        // Hoogte holds the bitmap height.
        Hoogte = impl.Height;
    }
    public int GetWidth() => Breedte;

    public int GetHeight() => Hoogte;

    public int Breedte
    {
        get
        {
            return breedte;
        }
        private set
        {
            breedte = value;
        }
    }
    public int Hoogte
    {
        get
        {
            return hoogte;
        }
        private set
        {
            hoogte = value;
        }
    }

    public static RasterImage Create(Rectangle2D size)
    {
        // The casts truncate, so a 10.7 by 4.2 rectangle gives a 10 by 4 bitmap; false requests a
        // non-opaque bitmap.
        return new SkiaBitmapSurface(new SKBitmap((int)size.Width, (int)size.Height, false), true);
    }
    public static RasterImage FromStream(Stream text)
    {
        // SKBitmap.Decode returns null for data it cannot decode, and that null becomes an
        // InvalidDataException.
        var image = SKBitmap.Decode(text) ?? throw new InvalidDataException();
        return new SkiaBitmapSurface(image, true);
    }
    public static RasterImage FromBytes(byte[] bytes)
    {
        var image = SKBitmap.Decode(bytes) ?? throw new InvalidDataException();
        return new SkiaBitmapSurface(image, true);

    }
    public void SaveToStream(Stream stream, ImageFormat format)
    {
        if (format != ImageFormat.Png) {
            throw new NotSupportedException();
        }
        _impl.Encode(stream, SKEncodedImageFormat.Png, 100);
    }
    public void SaveToPath(string path, ImageFormat format)
    {
        // The file name is checked by PathGuard before the format is checked, and FileMode.Create
        // replaces any existing file.
        PathGuard.ValidateFileName(path, ResourceStrings.GetString(-1794984653));
        if (format != ImageFormat.Png)
        {
            throw new NotSupportedException();
        }
        using var stream = new FileStream(path, FileMode.Create, FileAccess.Write);
        _impl.Encode(stream, SKEncodedImageFormat.Png, 100);
    }
    public object Clone()
    {
        // A bitmap with a zero width or height is not encoded; instead, an empty bitmap with the
        // same color type, alpha type and color space is built.
        if (_impl.Width == 0 || _impl.Height == 0)
        {
            return new SkiaBitmapSurface(new SKBitmap(_impl.Width, _impl.Height, _impl.ColorType, _impl.AlphaType, _impl.ColorSpace), true);
        }
        var memory = new MemoryStream();
        _impl.Encode(memory, SKEncodedImageFormat.Png, 100);
        // Encoding leaves the stream position at the end, so it must be rewound or decoding would
        // find no data.
        memory.Position = 0;
        return FromStream(memory);
    }
    public override T GetService<T>()
    {
        // The inner bitmap is handed out only when the runtime type is exactly SkiaBitmapSurface;
        // any other type goes to the base lookup.
        if (typeof(T) == typeof(SKBitmap) && this.GetType() == typeof(SkiaBitmapSurface))
        {
            return _impl as T;
        }
        return base.GetService<T>();
    }

    /// <summary>
    /// Pixel kleur lezen.
    /// </summary>
    /// <param name="x">X</param>
    /// <param name="y">Y</param>
    /// <returns>Kleur</returns>
    public Color GetPixel(int x, int y)
    {
        var k = _impl.GetPixel(x, y);
        // The channels are read one by one from SKColor and passed on in alpha, red, green, blue
        // order.
        return new Color(k.Alpha, k.Red, k.Green, k.Blue);
    }
    /// <summary>
    /// Pixel kleur schrijven
    /// </summary>
    /// <param name="x">X</param>
    /// <param name="y">Y</param>
    /// <param name="kleur">Kleur</param>
    public void SetPixel(int x, int y, Color kleur)
    {
        // SKColor's constructor takes red, green and blue first and alpha last, unlike the Color
        // constructor used in GetPixel, which takes alpha first.
        _impl.SetPixel(x, y, new SKColor(kleur.R, kleur.G, kleur.B, kleur.A));
    }
}
