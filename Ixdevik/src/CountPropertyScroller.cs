/*
 * Steps an IAantal node's Aantal up or down by one and previews the current, next and previous
 * values. Every value is clamped so that the count never drops below 1.
 */
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.PropertyScrollers;

internal sealed class CountPropertyScroller : IPropertyScroller
{
    private IAantal node;

    private string propName;

    public CountPropertyScroller(IAantal node, string propName)
    {
        this.node = node;

        this.propName = propName;
    }

    public CountPropertyScroller(IAantal node)
    : this(node, "Aantal")

    {
    }

    public string PropertyName => this.propName;

    public void SetNextValue()
    {
        this.DoStuff(1);
    }

    public void SetPreviousValue()
    {
        this.DoStuff(-1);
    }

    public object PeekCurrentValue => this.Peek(0);

    public object PeekNextValue => this.Peek(1);

    public object PeekPreviousValue => this.Peek(-1);

    private void DoStuff(int dx)
    {
        this.node.Aantal = this.Peek(dx);
    }

    private int Peek(int dx)
    {
        // With Aantal 1, Peek(-1) is Max(1, 0) = 1, so SetPreviousValue changes nothing; a stored
        // 0 also reads back as 1.
        return System.Math.Max(1, this.node.Aantal + dx);
    }
}
