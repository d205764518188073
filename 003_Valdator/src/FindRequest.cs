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
