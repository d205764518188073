namespace Valdator.Math;

/// <summary>
/// A width and a height, such as a measured text or a bitmap size.
/// </summary>
public struct Size2D
{
    public Size2D(float width, float height)
    {
        Width = width;
        Height = height;
    }

    public float Width { get; }
    public float Height { get; }

    /// <summary>
    /// True when the size has no area: its width or its height is 0.
    /// </summary>
    public bool IsZero => Width == 0 || Height == 0;

    /// <summary>
    /// The largest size with this size's aspect ratio that fits inside maximum; for example 40×20
    /// in 100×100 gives 100×50. A size with no area has no aspect ratio and stays as it is.
    /// </summary>
    public Size2D MaxFittingInside(Size2D maximum)
    {
        if (IsZero)
        {
            return this;
        }
        float scale = MathF.Min(maximum.Width / Width, maximum.Height / Height);
        return new Size2D(Width * scale, Height * scale);
    }
}
