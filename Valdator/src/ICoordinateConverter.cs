using Valdator.Math;

/// <summary>
/// Converts between world, view and pixel coordinates.
/// </summary>
public interface ICoordinateConverter : IViewport
{
    Vector2D ToWorldSpace(float x, float y);
    float ToPixelSpace(float x);
    Vector2D ToPixelSpace(Vector2D bovenLinks);
    Vector2D ToPixelSpaceFromViewSpace(Vector2D value);
    /// <summary>
    /// Default implementation converts only the two corners, so the result stays axis-aligned.
    /// </summary>
    public Rectangle2D ToPixelSpaceFromViewSpace(Rectangle2D a)
	{
		return new Rectangle2D(ToPixelSpaceFromViewSpace(a.TopLeft), ToPixelSpaceFromViewSpace(a.BottomRight));
	}
    Vector2D ToViewSpace(Vector2D value);
	/// <summary>
	/// Default implementation converts the two corners and widens the result by the margin on
	/// every side.
	/// </summary>
	public Rectangle2D ToViewSpace(Rectangle2D rectangle2D, int margin)
	{
		Vector2D topLeft = ToViewSpace(rectangle2D.TopLeft);
		Vector2D bottomRight = ToViewSpace(rectangle2D.BottomRight);
		return new Rectangle2D(topLeft.X - margin, topLeft.Y - margin, bottomRight.X - topLeft.X + 2 * margin, bottomRight.Y - topLeft.Y + 2 * margin);
	}
}
