namespace Valdator.Math;

/// <summary>
/// An unbounded straight line through a point, with a direction given either by a rotation or by
/// a second point.
/// </summary>
public class Line2D
{
    /// <summary>
    /// Directions closer than this (the sine of the angle between them) count as parallel, so that
    /// lines built from rotations that differ by π, rounded to float, still give no point.
    /// </summary>
    private const double ParallelTolerance = 1e-6;

    private readonly Vector2D m_point;
    private readonly Vector2D m_direction;

    public Line2D(Vector2D point, float rotation)
    {
        m_point = point;
        m_direction = Vector2D.FromMagnitudeAndRotation(1, rotation);
    }

    public Line2D(Vector2D p1, Vector2D p2)
    {
        m_point = p1;
        m_direction = p2 - p1;
    }

    public float Rotation => m_direction.Rotation;

    /// <summary>
    /// P2 - P1 for a line through two points, the unit vector of the rotation otherwise.
    /// </summary>
    public Vector2D ToVector() => m_direction;

    /// <summary>
    /// Null when the lines are parallel or either has no direction (a line through two equal
    /// points).
    /// </summary>
    public Vector2D? IntersectionPoint(Line2D other)
    {
        double cross = (double)m_direction.X * other.m_direction.Y - (double)m_direction.Y * other.m_direction.X;
        if (System.Math.Abs(cross) <= ParallelTolerance * m_direction.Magnitude * other.m_direction.Magnitude)
        {
            return null;
        }

        Vector2D between = other.m_point - m_point;
        double t = ((double)between.X * other.m_direction.Y - (double)between.Y * other.m_direction.X) / cross;
        return new Vector2D((float)(m_point.X + t * m_direction.X), (float)(m_point.Y + t * m_direction.Y));
    }
}
