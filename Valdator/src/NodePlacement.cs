/*
 * Holds one node's placement as plain fields: position, rotation, the node, an index and an
 * enabled flag, each with a getter and setter. Nothing is checked on assignment. The parameterless
 * constructor leaves default values: a null node, rotation and index 0, and the flag false.
 */
using Valdator.Math;
using Valdator.Ixdevik.Model;

public sealed class NodePlacement
{
    private Vector2D position;
    private float rotation;
    private Node node;
    private int index;
    private bool enabled;

    public NodePlacement()
    {
    }

    /// <summary>
    /// Stores the arguments as given; node may be null.
    /// </summary>
    public NodePlacement(Vector2D position, float rotation, Node node, int index, bool enabled)
    {
        this.position = position;
        this.rotation = rotation;
        this.node = node;
        this.index = index;
        this.enabled = enabled;
    }

    public Vector2D GetPosition()
    {
        return position;
    }

    public void SetPosition(Vector2D value)
    {
        position = value;
    }

    public float GetRotation()
    {
        return rotation;
    }

    public void SetRotation(float value)
    {
        rotation = value;
    }

    public Node GetNode()
    {
        return node;
    }

    public void SetNode(Node value)
    {
        node = value;
    }

    public int GetIndex()
    {
        return index;
    }

    public void SetIndex(int value)
    {
        index = value;
    }

    public bool IsEnabled()
    {
        return enabled;
    }

    public void SetEnabled(bool value)
    {
        enabled = value;
    }
}
