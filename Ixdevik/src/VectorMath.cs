/*
 * Snaps a point so that the segment from the anchor is horizontal or vertical, keeping the axis
 * with the larger difference. With anchor (0,0) and point (5,2), y becomes 0, giving (5,0).
 */
using System;
using Valdator.Math;

internal sealed class VectorMath
{
    public static Vector2D SnapToAxis(Vector2D anchor, Vector2D point)
    {
        var x = point.X;
        var y = point.Y;

        var xDiff = Math.Abs(anchor.X - point.X);
        var yDiff = Math.Abs(anchor.Y - point.Y);

        if (xDiff < yDiff)
        {
            x = anchor.X;
        }

        // On a tie only y is snapped, so equal differences yield a horizontal segment.
        if (yDiff <= xDiff)
        {
            y = anchor.Y;
        }

        return new Vector2D(x, y);
    }
}
