namespace Valdator.Math;

/// <summary>
/// A closed polygon through Points in order; the last point joins the first.
/// </summary>
public class Polygon2D
{
    public Polygon2D(params Vector2D[] points)
    {
        Points = points;
    }

    public Vector2D[] Points { get; }

    /// <summary>
    /// Even-odd rule: a horizontal ray from point crosses the border an odd number of times when the
    /// point is inside.
    /// </summary>
    public bool Contains(Vector2D point)
    {
        bool inside = false;
        for (int i = 0, j = Points.Length - 1; i < Points.Length; j = i++)
        {
            Vector2D a = Points[i];
            Vector2D b = Points[j];
            if ((a.Y > point.Y) != (b.Y > point.Y) && point.X < a.X + (point.Y - a.Y) * (b.X - a.X) / (b.Y - a.Y))
            {
                inside = !inside;
            }
        }
        return inside;
    }

    /// <summary>
    /// True when the piece crosses or touches the border, or lies wholly inside.
    /// </summary>
    public bool IntersectsOrContains(LinePiece2D piece)
    {
        if (Contains(piece.P1))
        {
            return true;
        }
        for (int i = 0, j = Points.Length - 1; i < Points.Length; j = i++)
        {
            if (PiecesMeet(piece.P1, piece.P2, Points[j], Points[i]))
            {
                return true;
            }
        }
        return false;
    }

    private static bool PiecesMeet(Vector2D p1, Vector2D p2, Vector2D q1, Vector2D q2)
    {
        float d1 = Cross(q1, q2, p1), d2 = Cross(q1, q2, p2), d3 = Cross(p1, p2, q1), d4 = Cross(p1, p2, q2);
        if (((d1 > 0 && d2 < 0) || (d1 < 0 && d2 > 0)) && ((d3 > 0 && d4 < 0) || (d3 < 0 && d4 > 0)))
        {
            return true;
        }
        return (d1 == 0 && OnPiece(q1, q2, p1)) || (d2 == 0 && OnPiece(q1, q2, p2))
            || (d3 == 0 && OnPiece(p1, p2, q1)) || (d4 == 0 && OnPiece(p1, p2, q2));
    }

    private static float Cross(Vector2D a, Vector2D b, Vector2D c) => (b.X - a.X) * (c.Y - a.Y) - (b.Y - a.Y) * (c.X - a.X);

    /// <summary>
    /// For c on the line through a and b: whether it lies between them.
    /// </summary>
    private static bool OnPiece(Vector2D a, Vector2D b, Vector2D c) =>
        c.X >= MathF.Min(a.X, b.X) && c.X <= MathF.Max(a.X, b.X) && c.Y >= MathF.Min(a.Y, b.Y) && c.Y <= MathF.Max(a.Y, b.Y);
}
