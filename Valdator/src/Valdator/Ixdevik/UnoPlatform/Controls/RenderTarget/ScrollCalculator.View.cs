namespace Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget;

using Valdator.Math;

internal partial class ScrollCalculator
{
    /// <summary>The width of the visible canvas; its change (and only that) tells the render target the viewport changed.</summary>
    public double ViewAreaWidth => ViewArea?.Width ?? 0;

    partial void OnViewAreaChanged(Rectangle2D oldValue, Rectangle2D newValue)
    {
        if ((oldValue?.Width ?? 0) != (newValue?.Width ?? 0))
        {
            OnPropertyChanged(nameof(ViewAreaWidth));
        }
    }

    /// <summary>
    /// The view-space rectangle of a world area, grown by <paramref name="margin"/> pixels on every side
    /// (for invalidating a drawn element together with its handles and stroke). Only the two corners are
    /// converted, so the result stays axis-aligned.
    /// </summary>
    public Rectangle2D ToViewSpace(Rectangle2D worldArea, int margin)
    {
        Vector2D topLeft = ToViewSpace(worldArea.TopLeft);
        Vector2D bottomRight = ToViewSpace(worldArea.BottomRight);
        var area = new Rectangle2D(topLeft, bottomRight);
        return new Rectangle2D(area.Left - margin, area.Top - margin, area.Width + 2 * margin, area.Height + 2 * margin);
    }
}
