using Valdator.Math;

namespace Valdator.Drawing;

/// <summary>
/// DrawString for renderers that must not fail on text: nothing is drawn for a null or empty
/// string, and a rectangle format the back end cannot lay out is drawn at the matching point of
/// the rectangle instead, as the Try methods of IGraphics fall back to a second pen.
/// </summary>
public static class GraphicsExtensions
{
    public static void TryDrawString(this IGraphics g, string s, IFont font, IBrush brush, Rectangle2D rectangle, StringFormating stringFormat)
    {
        if (string.IsNullOrEmpty(s))
        {
            return;
        }
        try
        {
            g.DrawString(s, font, brush, rectangle, stringFormat);
        }
        catch (NotSupportedException)
        {
            // Left, centre or right and top, middle or bottom of the rectangle, as the format
            // aligns the text there; the text is not wrapped.
            float x = stringFormat switch
            {
                >= StringFormating.CenterTop and < StringFormating.RightTop => rectangle.Left + rectangle.Width / 2,
                StringFormating.RightTop or StringFormating.RightCenter or StringFormating.RightBottom => rectangle.Right,
                _ => rectangle.Left
            };
            float y = stringFormat switch
            {
                StringFormating.CenterCenter or StringFormating.LeftCenter or StringFormating.RightCenter => rectangle.Top + rectangle.Height / 2,
                StringFormating.CenterBottom or StringFormating.LeftBottom or StringFormating.RightBottom => rectangle.Bottom,
                _ => rectangle.Top
            };
            g.DrawString(s, font, brush, x, y, stringFormat);
        }
    }

    public static void TryDrawString(this IGraphics g, string s, IFont font, IBrush brush, Vector2D point, StringFormating stringFormat)
    {
        TryDrawString(g, s, font, brush, point.X, point.Y, stringFormat);
    }

    public static void TryDrawString(this IGraphics g, string s, IFont font, IBrush brush, float x, float y, StringFormating stringFormat)
    {
        if (!string.IsNullOrEmpty(s))
        {
            g.DrawString(s, font, brush, x, y, stringFormat);
        }
    }

    public static void TryDrawString(this IGraphics g, string s, IFont font, IBrush brush, float x, float y)
    {
        if (!string.IsNullOrEmpty(s))
        {
            g.DrawString(s, font, brush, x, y);
        }
    }
}
