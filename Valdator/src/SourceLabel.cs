/*
 * Pairs a required IUndoable source with an optional text label that can be changed. The source is
 * fixed once the object is constructed.
 */
using Valdator.Ixdevik;

internal sealed class SourceLabel
{
    private IUndoable source;

    private string label;

    public SourceLabel(IUndoable source) : this(source, null)
    {
    }

    public SourceLabel(IUndoable source, string label)
    {
        // The one-argument constructor also reaches this check, because it chains here with a null
        // label.
        if (source == null)
        {
            throw new ArgumentNullException(ResourceStrings.GetString(-1794721286));
        }

        this.source = source;
        this.label = label;
    }

    public IUndoable GetSource()
    {
        return source;
    }

    public string GetLabel()
    {
        return label;
    }

    public void SetLabel(string value)
    {
        label = value;
    }
}
