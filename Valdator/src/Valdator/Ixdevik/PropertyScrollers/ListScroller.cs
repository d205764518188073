/*
 * Moves one property of a subject a step along a fixed list of allowed values, reading and writing
 * it through delegates. Peek finds where the current value sits and picks the neighbour, Scroll
 * writes that neighbour back through the setter, and the peek properties only read.
 */
using System;
using System.Collections.Generic;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyScrollers;

partial class ListScroller<T, P> : IPropertyScroller
{
    private T m_subject;
    private string m_propertyName;
    private Func<T, P?> m_propertyGetter;
    private ValueChangedHandler<T, P?> m_propertySetter;
    private List<P?> m_propertyList;

    public ListScroller(T subject, Func<T, P?> propertyGetter, ValueChangedHandler<T, P?> propertySetter, IEnumerable<P?> propertyList, string propertyName)
    {
        m_subject = subject;
        m_propertyName = propertyName;
        m_propertyGetter = propertyGetter;
        m_propertySetter = propertySetter;
        // Copying the values means later changes to the passed sequence do not alter this list.
        m_propertyList = new List<P?>(propertyList);
    }

    public void SetPreviousValue()
    {
        Scroll(-1);
    }

    public void SetNextValue()
    {
        Scroll(+1);
    }

    protected virtual bool Wrap
    {
        get { return true; }
    }

    public Object? PeekCurrentValue
    {
        get
        {
            // Returns the stored value as it is, even when it is not in the list.
            return m_propertyGetter(m_subject);
        }
    }

    public Object? PeekNextValue
    {
        get { return Peek(1); }
    }

    public Object? PeekPreviousValue
    {
        get { return Peek(-1); }
    }

    public string PropertyName
    {
        get
        {
            return m_propertyName;
        }
    }

    private void Scroll(int offset)
    {
        var value = Peek(offset);
        m_propertySetter(m_subject, value);
    }

    /// <summary>
    /// The value offset steps from the current one. A current value missing from the list counts as
    /// index -1, so the next value is the first entry. Without Wrap the index stops at both ends.
    /// </summary>
    private P? Peek(int offset)
    {
        // IndexOf uses default equality and takes the first match, so with duplicates the earliest
        // one fixes the position.
        int index = m_propertyList.IndexOf(m_propertyGetter(m_subject)) + offset;
        if (!Wrap)
        {
            return m_propertyList[Utilities.Clip(index, 0, m_propertyList.Count - 1)];
        }

        // C# % keeps the sign, so a negative index gets Count added. With [Ja, Nee] and Ja
        // current, previous gives -1, then 1, which is Nee. An empty list throws
        // DivideByZeroException here.
        index %= m_propertyList.Count;
        return m_propertyList[index < 0 ? index + m_propertyList.Count : index];
    }
}
