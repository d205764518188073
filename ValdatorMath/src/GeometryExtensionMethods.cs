namespace Valdator.Math;

using System.Drawing;

/// <summary>
/// Converts between System.Drawing rectangles and points and the Valdator geometry types; a null
/// Rectangle2D maps to a null result instead of throwing.
/// </summary>
public static class GeometryExtensionMethods
{
    /// <summary>
    /// Left/Bottom form the first corner and Right/Top the second, since Bottom is the larger Y in
    /// System.Drawing.
    /// </summary>
    public static Rectangle2D ToRectangle2D(this RectangleF rectangle) => new(new(rectangle.Left, rectangle.Bottom), new(rectangle.Right, rectangle.Top));
    public static Rectangle2D ToRectangle2D(this Rectangle rectangle) => new(new(rectangle.Left, rectangle.Bottom), new(rectangle.Right, rectangle.Top));
    public static RectangleF? ToRectangleF(this Rectangle2D rectangle) => rectangle is null ? default : new(rectangle.Left, rectangle.Top, rectangle.Width, rectangle.Height);
    /// <summary>
    /// The int casts truncate toward zero, so fractional bounds lose their fraction.
    /// </summary>
    public static Rectangle? ToRectangle(this Rectangle2D rectangle) => rectangle is null ? default : new((int)rectangle.Left, (int)rectangle.Top, (int)rectangle.Width, (int)rectangle.Height);
    public static Vector2D ToVector2D(this PointF point) => new(point.X, point.Y);
    public static Vector2D ToVector2D(this Point point) => new(point.X, point.Y);
}
