namespace Valdator.Utils;

using Valdator.Drawing;

/// <summary>
/// Hands out the platform bitmap a back end's bitmap wraps, as the GDI+ back end's own
/// ToPlatform extension does; the SkiaSharp back end reads its SKBitmap through this.
/// </summary>
public static class BitmapExtensions
{
    public static T ToPlatform<T>(this IBitmapDisposable bitmap) where T : class
    {
        if (bitmap is not IEncapsulatePlatform encapsulated)
        {
            throw new NotSupportedException();
        }
        return encapsulated.ToPlatform<T>();
    }
}
