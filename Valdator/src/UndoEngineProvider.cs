/*
 * Gives static access to the shared undo engine, together with process-wide scale state made up of
 * a flag and X and Y factors. The pixel and unscaling conversions, as well as the change check,
 * read only the Y factor.
 */
using System;
using System.Linq;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Rendering;
using Valdator.UndoRedo;
using CommunityToolkit.Mvvm.ComponentModel;

public static class UndoEngineProvider
{
    private static bool isScaled;
    /// <summary>
    /// Both factors start at 1, so the conversions return input values unchanged until a caller
    /// sets a scale.
    /// </summary>
    private static float scaleX = 1.0f;
    private static float scaleY = 1.0f;

    public static IUndoEngine2 GetUndoEngine()
    {
        return InteropScope.Instance;
    }

    public static bool IsScaled()
    {
        return isScaled;
    }

    public static void SetScaled(bool value)
    {
        isScaled = value;
    }

    public static float GetScaleX()
    {
        return scaleX;
    }

    public static void SetScaleX(float value)
    {
        scaleX = value;
    }

    public static float GetScaleY()
    {
        return scaleY;
    }

    public static void SetScaleY(float value)
    {
        scaleY = value;
    }

    public static int ToPixelSize(float value)
    {
        // Round up so hairline strokes do not disappear after pixel snapping.
        var pixels = (int)System.Math.Ceiling(value * GetScaleY());
        // Max guarantees at least one pixel, so 0 and negative values also give 1. For example,
        // 2.1 at scale 2 gives ceil(4.2) = 5.
        return System.Math.Max(1, pixels);
    }

    public static double ToUnscaled(double value)
    {
        var scale = GetScaleY();

        // A zero or negative scale returns the value unchanged instead of dividing by it. For
        // example, 10 at scale 2 gives 5.
        return scale > 0
            ? value / scale
            : value;
    }

    public static bool IsScaleChanged(float a)
    {
        // Ignore tiny floating-point differences.
        return System.Math.Abs(a - GetScaleY()) > 0.001f;
    }
}
