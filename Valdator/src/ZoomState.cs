/// <summary>
/// Holds a single integer zoom level, stored unchecked by the constructor and SetZoomLevel alike.
/// </summary>
public sealed class ZoomState : GraphicsState
{
    private int zoomLevel;

    public ZoomState(int zoomLevel)
    {
        SetZoomLevel(zoomLevel);
    }

    public int GetZoomLevel()
    {
        return zoomLevel;
    }

    public void SetZoomLevel(int zoomLevel)
    {
        this.zoomLevel = zoomLevel;
    }
}
