/*
 * Wraps an SkiaSharp SKFont as the drawing layer's font and text style. The only way to build one
 * is CreateFromFont, which rejects anything that is not an SKFont.
 */
using System;

using Valdator.Drawing;

using SkiaSharp;

public sealed class FontHandle : EncapsulatePlatformDisposable<FontHandle, SKFont>, TextFont, TextStyle, IDisposable
{
    private FontHandle(SKFont nativeObject, bool autoDispose) : base(nativeObject, autoDispose)
    {
    }

    /// <summary>
    /// The as-cast yields null for a null or non-SKFont argument, which throws
    /// ArgumentOutOfRangeException; autoDispose is passed to the base wrapper unchanged.
    /// </summary>
    internal static FontHandle CreateFromFont<T>(T obj, bool autoDispose)
    {
        var font = obj as SKFont;
        return font != null ? new(font, autoDispose) : throw new ArgumentOutOfRangeException();
    }
}
