/*
 * Holds a pair of traps, a flipped flag for each end and eight optional points, all freely
 * readable and writable through getter and setter pairs. No method checks or relates these values,
 * so callers own their meaning and consistency.
 */
using Valdator.Ixdevik.Model;
using Valdator.Math;

internal sealed class TrapPair
{
    #region Fields
    private Trap _startTrap;
    private Trap _endTrap;
    private bool _startFlipped;
    private bool _endFlipped;
    /// <summary>
    /// The eight points are null until set and are not tied to the traps in any way inside this
    /// class.
    /// </summary>
    private Vector2D? _point1;
    private Vector2D? _point2;
    private Vector2D? _point3;
    private Vector2D? _point4;
    private Vector2D? _point5;
    private Vector2D? _point6;
    private Vector2D? _point7;
    private Vector2D? _point8;
    #endregion

    #region Constructors
    /// <summary>
    /// Only the traps and flags are set here; all points start as null.
    /// </summary>
    public TrapPair(Trap startTrap, Trap endTrap, bool startFlipped, bool endFlipped)
    {
        _startTrap = startTrap;
        _endTrap = endTrap;
        _startFlipped = startFlipped;
        _endFlipped = endFlipped;
    }
    #endregion

    #region Methods
    public Trap GetStartTrap()
    {
        return _startTrap;
    }

    public void SetStartTrap(Trap value)
    {
        _startTrap = value;
    }

    public Trap GetEndTrap()
    {
        return _endTrap;
    }

    public void SetEndTrap(Trap value)
    {
        _endTrap = value;
    }

    public bool GetStartFlipped()
    {
        return _startFlipped;
    }

    public void SetStartFlipped(bool value)
    {
        _startFlipped = value;
    }

    public bool GetEndFlipped()
    {
        return _endFlipped;
    }

    public void SetEndFlipped(bool value)
    {
        _endFlipped = value;
    }

    public Vector2D? GetPoint1()
    {
        return _point1;
    }

    public void SetPoint1(Vector2D? value)
    {
        _point1 = value;
    }

    public Vector2D? GetPoint2()
    {
        return _point2;
    }

    public void SetPoint2(Vector2D? value)
    {
        _point2 = value;
    }

    public Vector2D? GetPoint3()
    {
        return _point3;
    }

    public void SetPoint3(Vector2D? value)
    {
        _point3 = value;
    }

    public Vector2D? GetPoint4()
    {
        return _point4;
    }

    public void SetPoint4(Vector2D? value)
    {
        _point4 = value;
    }

    public Vector2D? GetPoint5()
    {
        return _point5;
    }

    public void SetPoint5(Vector2D? value)
    {
        _point5 = value;
    }

    public Vector2D? GetPoint6()
    {
        return _point6;
    }

    public void SetPoint6(Vector2D? value)
    {
        _point6 = value;
    }

    public Vector2D? GetPoint7()
    {
        return _point7;
    }

    public void SetPoint7(Vector2D? value)
    {
        _point7 = value;
    }

    public Vector2D? GetPoint8()
    {
        return _point8;
    }

    public void SetPoint8(Vector2D? value)
    {
        _point8 = value;
    }
    #endregion
}
