/*
 * Turns press and release into Clicked events: a press arms it, any MarkDragged call before
 * release cancels the click, and release fires Clicked only when armed and not dragged.
 */
using Valdator.Math;

public sealed class ClickDetector
{
    private bool isDragging;
    private bool didPan;
    public System.EventHandler<System.EventArgs> Clicked;

    public ClickDetector()
    {
    }
    
    public void MarkDragged(Vector2D position, IMouseButtons buttons)
    {
        didPan = true;
    }

    public void HandlePress(Vector2D position, IMouseButtons buttons)
    {
        isDragging = true;
        didPan = false;
    }

    public void HandleRelease(Vector2D position, IMouseButtons buttons)
    {
        if (isDragging && !didPan)
        {
            FireClicked();
        }

        isDragging = false;
    }

    private void FireClicked()
    {
        // With no subscribers the release ends without an event.
        if (Clicked == null)
        {
            return;
        }

        Clicked(this, System.EventArgs.Empty);
    }
}
