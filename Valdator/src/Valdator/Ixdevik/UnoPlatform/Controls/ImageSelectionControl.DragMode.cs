namespace Valdator.Ixdevik.UnoPlatform.Controls;

public sealed partial class ImageSelectionControl
{
    /// <summary>
    /// The gesture a press starts (HitTestDragMode): moving the selection, drawing a new one, or dragging one of
    /// its edges or corners.
    /// </summary>
    private enum DragMode
    {
        None,
        Move,
        NewSelection,
        ResizeLeft,
        ResizeTop,
        ResizeRight,
        ResizeBottom,
        ResizeTopLeft,
        ResizeTopRight,
        ResizeBottomLeft,
        ResizeBottomRight,
    }
}
