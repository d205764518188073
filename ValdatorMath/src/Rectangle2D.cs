namespace Valdator.Math;

using System.Runtime.Serialization;

/// <summary>
/// An axis-aligned rectangle between two corners, P1 and P2, kept as given. Left and Top are the
/// smaller coordinates and Right and Bottom the larger, as in System.Drawing where Y grows
/// downward. The data contract lets protobuf-net copy the model members of this type.
/// </summary>
[DataContract]
public class Rectangle2D
{
    [DataMember(Order = 1)]
    private Vector2D m_p1;
    [DataMember(Order = 2)]
    private Vector2D m_p2;

    private Rectangle2D()
    {
    }

    public Rectangle2D(Vector2D p1, Vector2D p2)
    {
        m_p1 = p1;
        m_p2 = p2;
    }

    public Rectangle2D(float left, float top, float width, float height) : this(new Vector2D(left, top), new Vector2D(left + width, top + height))
    {
    }

    public Rectangle2D(Vector2D origin, float width, float height) : this(origin.X, origin.Y, width, height)
    {
    }

    /// <summary>
    /// Contains every point and intersects every other rectangle.
    /// </summary>
    public static Rectangle2D Infinite => new(new Vector2D(float.NegativeInfinity, float.NegativeInfinity), new Vector2D(float.PositiveInfinity, float.PositiveInfinity));
    public static Rectangle2D Zero => new(0, 0, 0, 0);

    public static bool IsZero(Rectangle2D rectangle) => rectangle.P1.IsNullVector && rectangle.P2.IsNullVector;

    /// <summary>
    /// The smallest rectangle holding every point.
    /// </summary>
    public static Rectangle2D BoundingBox(IEnumerable<Vector2D> points)
    {
        float left = float.MaxValue, top = float.MaxValue, right = float.MinValue, bottom = float.MinValue;
        foreach (Vector2D point in points)
        {
            left = MathF.Min(left, point.X);
            top = MathF.Min(top, point.Y);
            right = MathF.Max(right, point.X);
            bottom = MathF.Max(bottom, point.Y);
        }
        return new Rectangle2D(new Vector2D(left, top), new Vector2D(right, bottom));
    }

    public Vector2D P1 => m_p1;
    public Vector2D P2 => m_p2;

    public float Left => MathF.Min(m_p1.X, m_p2.X);
    public float Top => MathF.Min(m_p1.Y, m_p2.Y);
    public float Right => MathF.Max(m_p1.X, m_p2.X);
    public float Bottom => MathF.Max(m_p1.Y, m_p2.Y);
    public float Width => Right - Left;
    public float Height => Bottom - Top;

    public Vector2D TopLeft => new(Left, Top);
    public Vector2D BottomRight => new(Right, Bottom);
    public Vector2D Center => (m_p1 + m_p2) / 2;
    public Size2D Size => new(Width, Height);

    /// <summary>
    /// Points on the border count as inside.
    /// </summary>
    public bool Contains(Vector2D point) => point.X >= Left && point.X <= Right && point.Y >= Top && point.Y <= Bottom;

    /// <summary>
    /// Rectangles that only touch along a border do not intersect, as in System.Drawing.
    /// </summary>
    public bool IntersectsWith(Rectangle2D other) => other.Left < Right && Left < other.Right && other.Top < Bottom && Top < other.Bottom;

    /// <summary>
    /// The rectangle grown by margin on every side.
    /// </summary>
    public Rectangle2D WithMargin(float margin) => WithMargin(margin, margin);

    /// <summary>
    /// The rectangle grown by horizontalMargin to the left and right and by verticalMargin above
    /// and below.
    /// </summary>
    public Rectangle2D WithMargin(float horizontalMargin, float verticalMargin) => new(new Vector2D(Left - horizontalMargin, Top - verticalMargin), new Vector2D(Right + horizontalMargin, Bottom + verticalMargin));

    /// <summary>
    /// A copy moved by (dx, dy).
    /// </summary>
    public Rectangle2D Offset(float dx, float dy) => new(m_p1 + new Vector2D(dx, dy), m_p2 + new Vector2D(dx, dy));
}
