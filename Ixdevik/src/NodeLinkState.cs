/*
 * Holds two Trap references, two boolean flags and eight nullable points behind plain
 * getter/setter pairs, with no logic or validation. The points start as null until they are set.
 */
using Valdator.Math;
using Valdator.Ixdevik.Model;

internal sealed class NodeLinkState
{
    private Trap trap;
    private Trap otherTrap;
    private bool isHorizontal;
    private bool isStart;
    private Vector2D? h1;
    private Vector2D? h2;
    private Vector2D? h3;
    private Vector2D? h4;
    private Vector2D? v1;
    private Vector2D? v2;
    private Vector2D? v3;
    private Vector2D? v4;
    /// <summary>
    /// Only the traps and flags are set here. All eight points stay null.
    /// </summary>
    public NodeLinkState(Trap trap, Trap otherTrap, bool isHorizontal, bool isStart)
    {
        this.trap = trap;
        this.otherTrap = otherTrap;
        this.isHorizontal = isHorizontal;
        this.isStart = isStart;
    }
    public Trap GetFirstTrap()
    {
        return trap;
    }
    public void SetFirstTrap(Trap value)
    {
        trap = value;
    }
    public Trap GetSecondTrap()
    {
        return otherTrap;
    }
    public void SetSecondTrap(Trap value)
    {
        otherTrap = value;
    }
    /// <summary>
    /// GetFirstFlag and SetFirstFlag read and write isHorizontal. GetSecondFlag and SetSecondFlag
    /// use isStart.
    /// </summary>
    public bool GetFirstFlag()
    {
        return isHorizontal;
    }
    public void SetFirstFlag(bool value)
    {
        isHorizontal = value;
    }
    public bool GetSecondFlag()
    {
        return isStart;
    }
    public void SetSecondFlag(bool value)
    {
        isStart = value;
    }
    /// <summary>
    /// GetFirstPoint to GetFourthPoint map to h1 to h4, in order.
    /// </summary>
    public Vector2D? GetFirstPoint()
    {
        return h1;
    }
    public void SetFirstPoint(Vector2D? value)
    {
        h1 = value;
    }
    public Vector2D? GetSecondPoint()
    {
        return h2;
    }
    public void SetSecondPoint(Vector2D? value)
    {
        h2 = value;
    }
    public Vector2D? GetThirdPoint()
    {
        return h3;
    }
    public void SetThirdPoint(Vector2D? value)
    {
        h3 = value;
    }
    public Vector2D? GetFourthPoint()
    {
        return h4;
    }
    public void SetFourthPoint(Vector2D? value)
    {
        h4 = value;
    }
    /// <summary>
    /// GetFifthPoint to GetEighthPoint map to v1 to v4, in order. The ordinal in each method name
    /// does not match the field's digit.
    /// </summary>
    public Vector2D? GetFifthPoint()
    {
        return v1;
    }
    public void SetFifthPoint(Vector2D? value)
    {
        v1 = value;
    }
    public Vector2D? GetSixthPoint()
    {
        return v2;
    }
    public void SetSixthPoint(Vector2D? value)
    {
        v2 = value;
    }
    public Vector2D? GetSeventhPoint()
    {
        return v3;
    }
    public void SetSeventhPoint(Vector2D? value)
    {
        v3 = value;
    }
    public Vector2D? GetEighthPoint()
    {
        return v4;
    }
    public void SetEighthPoint(Vector2D? value)
    {
        v4 = value;
    }
}
