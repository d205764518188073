/// <summary>
/// Holds two strings, read and written through paired get and set methods with no checks.
/// </summary>
public sealed class LabelPair
{
    private string gebruikersinterface;
    private string bord;

    public string GetFirst() { return gebruikersinterface; }
    public void SetFirst(string value) { gebruikersinterface = value; }
    public string GetSecond() { return bord; }
    public void SetSecond(string value) { bord = value; }
}
