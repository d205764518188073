/*
 * Wraps a SkiaSharp paint as a stroke style and keeps, beside it, a line colour, a marked flag and
 * start and end caps. Instances come only from Wrap, which accepts nothing but an SKPaint.
 */
using System;
using Valdator.Drawing;
using SkiaSharp;

public sealed class PaintWrapper : EncapsulatePlatformDisposable<PaintWrapper, SKPaint>, StrokeStyle, IStyleProvider, System.IDisposable
{
    private Color lineColor;

    private bool marked;

    private bv startCap;

    private bv endCap;

    private PaintWrapper(SKPaint paint, bool ownsPaint, Color color)
        : base(paint, ownsPaint)
    {
        // All four channels of the given colour must match the paint's colour, and any mismatch
        // throws. So at construction, GetLineColor agrees with the paint.
        if (paint.Color.Alpha != color.A || paint.Color.Red != color.R || paint.Color.Green != color.G || paint.Color.Blue != color.B)
        {
            throw new ArgumentOutOfRangeException(ResourceStrings.GetString(-1794985362));
        }
        lineColor = color;
    }

    /// <summary>
    /// The width is read from the paint each time it is asked for, not stored here.
    /// </summary>
    public float GetLineWidth() => _impl.StrokeWidth;

    public Color GetLineColor() => lineColor;

    public bool IsMarked() => marked;

    public void SetMarked(bool value)
    {
        marked = value;
    }

    public bv GetStartCap() => startCap;

    public void SetStartCap(bv value)
    {
        startCap = value;
    }

    public bv GetEndCap() => endCap;

    public void SetEndCap(bv value)
    {
        endCap = value;
    }

    internal static PaintWrapper Wrap<T>(T value, bool ownsPaint, Color color)
    {
        if (value is SKPaint sKPaint)
        {
            return new PaintWrapper(sKPaint, ownsPaint, color);
        }
        throw new ArgumentOutOfRangeException();
    }
}
