/*
 * Wraps an SKPaint as a brush and keeps the library's own Color beside it. Construction goes
 * through EncapsulateWithOwnership, which accepts only an SKPaint and throws
 * ArgumentOutOfRangeException for anything else, including null.
 */
using System;
using Valdator.Drawing;
using SkiaSharp;

namespace Valdator.Drawing.Platform.SkiaSharp
{
    public class Brush : EncapsulatePlatformDisposable<Brush, SKPaint>, IBrushDisposable
    {
        // Store our offered color interface, but check that the underlying platform color struct matches
        private Color m_color;

        private Brush(SKPaint impl, Boolean isOwner, Color color)
            : base(impl, isOwner)
        {
            // A color whose A, R, G or B differs from the paint's is rejected, so m_color and the
            // paint agree when construction finishes.
            if (!(impl.Color.Alpha == color.A && impl.Color.Red == color.R && impl.Color.Green == color.G && impl.Color.Blue == color.B))
                throw new ArgumentOutOfRangeException(nameof(color));

            m_color = color;
        }

        internal static new Brush EncapsulateWithOwnership<T>(T impl, Boolean takeOwnership, Color color)
        {
            if (impl is SKPaint bmpImpl)
                return new Brush(bmpImpl, takeOwnership, color);

            throw new ArgumentOutOfRangeException();
        }
    }
}
