/// <summary>
/// A mutable holder for a title, a description and a byte payload, each null until set. SetPayload
/// keeps the array reference it is given, so later changes to that array show through GetPayload.
/// </summary>
public sealed class ContentRecord
{
    private string title;
    private string description;
    private byte[] payload;

    public ContentRecord()
    {
    }

    public string GetTitle()
    {
        return title;
    }

    public void SetTitle(string v)
    {
        title = v;
    }

    public string GetDescription()
    {
        return description;
    }

    public void SetDescription(string v)
    {
        description = v;
    }

    public byte[] GetPayload()
    {
        return payload;
    }

    public void SetPayload(byte[] value)
    {
        payload = value;
    }
}
