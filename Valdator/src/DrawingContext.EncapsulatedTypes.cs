/*
 * Wraps a SkiaSharp SKPaint as a brush together with the Color it paints. Instances are built only
 * through Create, which accepts only an SKPaint.
 */
using Valdator.Drawing;
using SkiaSharp;
using System;

public sealed class SkiaPaint : EncapsulatePlatformDisposable<SkiaPaint, SKPaint>, BrushHandle, Brush2, IDisposable
{
    private Color color;

    private SkiaPaint(SKPaint matchingPaint, bool borrow, Color color) : base(matchingPaint, borrow)
    {
        // All four channels of the paint's color must equal the given color, so the stored color
        // always agrees with the paint. For example, paint alpha 255 against color alpha 128
        // throws.
        if (matchingPaint.Color.Alpha != color.A || matchingPaint.Color.Red != color.R || matchingPaint.Color.Green != color.G || matchingPaint.Color.Blue != color.B)
        {
            throw new ArgumentOutOfRangeException(nameof(matchingPaint));
        }
        this.color = color;
    }

    internal static SkiaPaint Create<T>(T paint, bool borrow, Color color)
    {
        if (paint is SKPaint skColor)
        {
            return new SkiaPaint(skColor, borrow, color);
        }
        throw new ArgumentOutOfRangeException();
    }
}
