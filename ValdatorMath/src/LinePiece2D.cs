namespace Valdator.Math;

/// <summary>
/// The straight piece of line from P1 to P2.
/// </summary>
public class LinePiece2D
{
    public LinePiece2D(Vector2D p1, Vector2D p2)
    {
        P1 = p1;
        P2 = p2;
    }

    internal Vector2D P1 { get; }
    internal Vector2D P2 { get; }

    /// <summary>
    /// The foot of the perpendicular from point on this piece; null when the foot falls beyond an
    /// end, or when P1 equals P2.
    /// </summary>
    public Vector2D? ClosestPoint(Vector2D point)
    {
        Vector2D direction = P2 - P1;
        float lengthSquared = direction.MagnitudeSquared;
        if (lengthSquared <= 0)
        {
            return null;
        }

        float t = ((point - P1) * direction) / lengthSquared;
        if (t < 0 || t > 1)
        {
            return null;
        }
        return P1 + direction * t;
    }

    /// <summary>
    /// As ClosestPoint, but only for a point right of P1→P2 as seen where Y grows downward: on the
    /// side a quarter turn of positive Rotation points to, where a wall face built with P1 and P2
    /// in that order has its outside. Points on the line are not to the right.
    /// </summary>
    public Vector2D? ClosestPointToRight(Vector2D point)
    {
        Vector2D direction = P2 - P1;
        Vector2D toPoint = point - P1;
        if (direction.X * toPoint.Y - direction.Y * toPoint.X <= 0)
        {
            return null;
        }
        return ClosestPoint(point);
    }
}
