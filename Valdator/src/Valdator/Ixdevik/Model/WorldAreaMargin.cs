/*
 * Holds four float margins as plain fields, with no validation, no change notification and no
 * serialization attributes.
 */
namespace Valdator.Ixdevik.Model;

public class WorldAreaMargin
{
    private float m_top;
    private float m_left;
    private float m_right;
    private float m_bottom;

    public WorldAreaMargin()
    { }

    public float Bottom
    {
        get => m_bottom;
        set => m_bottom = value;
    }

    public float Right
    {
        get => m_right;
        set => m_right = value;
    }

    public float Left
    {
        get => m_left;
        set => m_left = value;
    }

    public float Top
    {
        get => m_top;
        set => m_top = value;
    }
}
