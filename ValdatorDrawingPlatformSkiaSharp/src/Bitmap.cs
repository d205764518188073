/*
 * Adapts an SKBitmap to the drawing library's bitmap interfaces: it either allocates a new
 * width-by-height bitmap that the wrapper owns, or wraps an existing one with an ownership flag
 * the caller chooses.
 */
using System;

using Valdator.Drawing;

using SkiaSharp;

namespace Valdator.Drawing.Platform.SkiaSharp
{
    public class Bitmap : Image, IBitmapDisposable, IBitmap
    {
        public Bitmap(Int32 width, Int32 height)
            : this(new SKBitmap(width, height), true)
        {
        }

        internal Bitmap(SKBitmap impl, Boolean isOwner)
            : base(impl, isOwner)
        {
        }

        internal static new Bitmap EncapsulateWithOwnership<T>(T impl, Boolean takeOwnership)
        {
            if (impl is SKBitmap bmpImpl)
                return new Bitmap(bmpImpl, takeOwnership);

            throw new ArgumentOutOfRangeException();
        }
    }
}
