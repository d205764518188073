/*
 * Rounds a point to the nearest multiple of gridSize, treating the X and Y axes separately.
 */
using Valdator.Math;

internal sealed class GridSnapper
{
    public static Vector2D SnapToGrid(Vector2D point, float gridSize)
    {
        float x = (float)(System.Math.Floor(point.X / gridSize) * gridSize);
        // With a grid of 10, X = 17 floors to 10 and its remainder of 7 exceeds 5, so X becomes
        // 20; an exact half such as 15 stays at 10.
        if (point.X - x > gridSize / 2f)
        {
            x += gridSize;
        }
        float y = (float)(System.Math.Floor(point.Y / gridSize) * gridSize);
        if (point.Y - y > gridSize / 2f)
        {
            y += gridSize;
        }
        return new Vector2D(x, y);
    }
}
