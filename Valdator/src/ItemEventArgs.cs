/*
 * Event data carrying an abbreviation item and a box geometry, both fixed at construction and read
 * back through the two getters.
 */
using System;

public sealed class ItemEventArgs :
    EventArgs
{
    #region Fields
    private readonly IHasAbbreviation
        _first;

    private readonly IBoxGeometry
        _second;
    #endregion

    #region Constructors
    public ItemEventArgs(IHasAbbreviation first, IBoxGeometry second)
    {
        _first = first;
        _second = second;
    }
    #endregion

    #region Methods
    public IHasAbbreviation GetFirst()
    {
        return _first;
    }

    public IBoxGeometry GetSecond()
    {
        return _second;
    }
    #endregion
}
