/*
 * Steps the Aantal of an IAantal up or down by one, with no list of allowed values. Every peek and
 * scroll goes through Peek, which keeps the result at 1 or more and sets no upper limit.
 */
using System;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyScrollers;

class IAantalAantalScroller : IPropertyScroller
{
    private IAantal m_i;
    private string m_propertyName;

    public IAantalAantalScroller(IAantal i, string propertyName)
    {
        m_i = i;
        m_propertyName = propertyName;
    }

    public IAantalAantalScroller(IAantal i) : this(i, "Aantal")
    {
    }

    public string PropertyName
    {
        get { return m_propertyName; }
    }

    public void SetNextValue()
    {
        Scroll(1);
    }

    public void SetPreviousValue()
    {
        Scroll(-1);
    }

    public Object PeekCurrentValue
    {
        get { return Peek(0); }
    }

    public Object PeekNextValue
    {
        get { return Peek(1); }
    }

    public Object PeekPreviousValue
    {
        get { return Peek(-1); }
    }

    private void Scroll(int offset)
    {
        m_i.Aantal = Peek(offset);
    }

    /// <summary>
    /// From 1, previous gives 1 again. If Aantal holds 0 or less, even PeekCurrentValue reports 1,
    /// not the stored number.
    /// </summary>
    private int Peek(int offset)
    {
        return System.Math.Max(1, m_i.Aantal + offset);
    }
}
