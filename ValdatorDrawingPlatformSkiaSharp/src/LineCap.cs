/*
 * Declares two line-end styles, Flat and Round, with explicit values 0 and 1.
 */
namespace Valdator.Drawing.Platform.SkiaSharp;

public enum LineCap
{
    Flat = 0,
    Round = 1
}
