/*
 * Holds a mutable pair of element and position; each getter returns whatever was last set, or the
 * type default before that.
 */
using Valdator.Math;

public sealed class ElementPlacement
{
    private IMouseButtons _element;
    private Vector2D _position;

    public IMouseButtons GetElement() => _element;

    public void SetElement(IMouseButtons element) => _element = element;

    public Vector2D GetPosition() => _position;

    public void SetPosition(Vector2D position) => _position = position;
}
