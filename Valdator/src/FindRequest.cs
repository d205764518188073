using Valdator.Math;


public sealed class FindRequest
{
    private Vector2D position;
    /// <summary>
    /// A null angle means no angle was set, which is different from an angle of zero.
    /// </summary>
    private float? angle;
    private bool selected;

    public FindRequest()
    {
    }

    /// <summary>
    /// The world location to bring into view (the position), the zoom to show it at (the angle)
    /// and whether the view centres on its content (selected), as the screens read them.
    /// </summary>
    public Vector2D WorldLocation { get => position; set => position = value; }

    public float? Zoom { get => angle; set => angle = value; }

    public bool FocusContent { get => selected; set => selected = value; }

    public Vector2D GetPosition()
    {
        return position;
    }

    public void SetPosition(Vector2D value)
    {
        position = value;
    }

    public float? GetAngle()
    {
        return angle;
    }

    public void SetAngle(float? value)
    {
        angle = value;
    }

    public bool GetSelected()
    {
        return selected;
    }

    public void SetSelected(bool value)
    {
        selected = value;
    }
}
