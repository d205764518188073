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
	Rectangle2D ToViewSpace(Rectangle2D rectangle2D, int margin);
}
