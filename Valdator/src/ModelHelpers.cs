/*
 * Provides rectangle helpers for grid bounds, tolerant containment, edge clamping and drag-mode
 * resolution, plus cached access to four embedded PNG images. GeometryHelper works on Rectangle2D
 * values given as left, top, width and height, treats null rectangles as absent, and clamps edges
 * through one shared helper. EmbeddedResources reads each image from the assembly on first request
 * and returns the same array afterwards.
 */
using System;
using System.IO;
using Valdator.Math;

public static class GeometryHelper
{
    /// <summary>
    /// Maakt een rechthoek die exact de afmetingen van het raster bestrijkt.
    /// </summary>   
    public static Rectangle2D CreateGridBounds(int rows, int columns)
    {
        // Width is rows-1 and height columns-1, floored at 0; e.g. 3 rows by 5 columns gives a 2
        // by 4 rectangle at the origin, and 0 rows gives width 0.
        return new Rectangle2D(0, 0, System.Math.Max(0, rows - 1), System.Math.Max(0, columns - 1));
    }

    /// <summary>
    /// Returns True als de <paramref name="mode"/> tot de blokkerende toestanden behoort.
    /// </summary>
    /// <param name="mode"></param>
    /// <returns></returns>
    public static bool IsBlockingResult(DragMode mode)
    {
        // Relies on the blocking modes being numbered consecutively from FirstBlocking to
        // LastBlocking, both included.
        return mode >= DragMode.FirstBlocking && mode <= DragMode.LastBlocking;
    }

    public static bool ContainsWithTolerance(Rectangle2D outer, Rectangle2D inner)
    {
        if (outer == null || inner == null)
            return false;
        
        // Each edge may overshoot by up to 0.5; e.g. outer Left 10 still contains inner Left 9.6.
        return outer.Left <= inner.Left + 0.5f
            && outer.Top <= inner.Top + 0.5f
            && outer.Right >= inner.Right - 0.5f
            && outer.Bottom >= inner.Bottom - 0.5f; 
    }

    public static Rectangle2D MergeRectangles(Rectangle2D union, Rectangle2D toUnion, bool ignoreEmptySet)
    {
        if (toUnion == null)
        {
            return union;
        }

        // "ignoreEmptySet" betekent dat je deze rechthoek niet wilt meenemen
        // moest union null zijn, dan moet toUnion ook meegenomen worden.
        if (ignoreEmptySet || union == null)
        {
            return toUnion;
        }

        // Each edge of union is clamped into toUnion's range, so the result lies within toUnion;
        // e.g. union 0..10 and toUnion 5..20 on x give 5..10.
        float newLeft = ClampBetween(union.Left, toUnion.Left, toUnion.Right);
        float newTop = ClampBetween(union.Top, toUnion.Top, toUnion.Bottom);
        float newRight = ClampBetween(union.Right, toUnion.Left, toUnion.Right);
        float newBottom = ClampBetween(union.Bottom, toUnion.Top, toUnion.Bottom);

        return new Rectangle2D(newLeft, newTop, newRight - newLeft, newBottom - newTop);
    }
    
    public static DragMode ResolvePlacement(DragMode mode, Rectangle2D targetArea, Rectangle2D otherArea, Vector2D position)
    {
        // Checks run in order: blocking modes pass through, a missing target or a position outside
        // it gives Free, and an otherArea not contained within tolerance, including a null one,
        // gives Clipped.
        if (IsBlockingResult(mode))
        {
            return mode;
        }

        if (targetArea == null)
        {
            return DragMode.Free;
        }

        if (!(position.X >= targetArea.Left && position.X <= targetArea.Right && position.Y >= targetArea.Top && position.Y <= targetArea.Bottom))
        {
            return DragMode.Free;
        }

        if (!ContainsWithTolerance(targetArea, otherArea))
        {
            return DragMode.Clipped;
        }

        return DragMode.Free;
    }

    /// <summary>
    /// Geeft de rechthoek tussen twee punten terug, begrensd door <paramref name="bounds"/>; null als die leeg is.
    /// </summary>
    public static Rectangle2D? GetClampedBounds(Vector2D start, Vector2D end, Rectangle2D bounds)
    {
        if (bounds == null)
        {
            return null;
        }

        // The points may come in any order; the box is normalised by min and max, clamped into
        // bounds, and a zero-width or zero-height result gives null.
        float left = ClampBetween(MathF.Min(start.X, end.X), bounds.Left, bounds.Right);
        float top = ClampBetween(MathF.Min(start.Y, end.Y), bounds.Top, bounds.Bottom);
        float right = ClampBetween(MathF.Max(start.X, end.X), bounds.Left, bounds.Right);
        float bottom = ClampBetween(MathF.Max(start.Y, end.Y), bounds.Top, bounds.Bottom);

        if (right <= left || bottom <= top)
        {
            return null;
        }

        return new Rectangle2D(left, top, right - left, bottom - top);
    }

    private static float ClampBetween(float position, float a, float b)
    {
        // Expects a <= b; values below a return a, values above b return b.
        if (position < a)
        {
            return a;
        }

        if (position > b)
        {
            return b;
        }

        return position;
    }
}

internal static class EmbeddedResources
{
    private static byte[]? cachedConvergedNorth;
    private static byte[]? cachedConvergedEast;
    private static byte[]? cachedConvergedSouth;
    private static byte[]? cachedConvergedWest;

    public static byte[] GetFirstResource()
    {
        // Each getter reads its resource once and keeps the array in its field; later calls return
        // that same array.
        return cachedConvergedNorth ??= ReadResource("Converged-North.png");
    }
    
    public static byte[] GetSecondResource()
    {
        return cachedConvergedEast ??= ReadResource("Converged-East.png");
    }
    
    public static byte[] GetThirdResource()
    {
        return cachedConvergedSouth ??= ReadResource("Converged-South.png");
    }
    
    public static byte[] GetFourthResource()
    {
        return cachedConvergedWest ??= ReadResource("Converged-West.png");
    }

    private static byte[] ReadResource(string fileName)
    {
        System.Reflection.Assembly assembly = typeof(EmbeddedResources).Assembly;
        // Resources are looked up by full manifest name under this prefix; a missing one throws
        // InvalidOperationException.
        string resourceName = "Valdator.Ixdevik.Model.Resources." + fileName;
        
        using Stream stream = assembly.GetManifestResourceStream(resourceName)
            ?? throw new InvalidOperationException("Missing embedded resource: " + resourceName);
        
        using MemoryStream memoryStream = new();
        stream.CopyTo(memoryStream);
        return memoryStream.ToArray();
    }
}
