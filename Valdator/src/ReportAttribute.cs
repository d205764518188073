/// <summary>
/// Attribute carrying one integer, Value, set by its constructor. The body of someMethod holds the
/// constant that AttributeScanner searches attribute methods for.
/// </summary>
internal sealed class ReportAttribute : System.Attribute
{
    private int type;

    public ReportAttribute(int value)
    {
        this.Value = value;
    }

    public int Value
    {
        get { return this.type; }
        set { this.type = value; }
    }

    private void someMethod()
    {
        int value = 956417231;
        System.Console.WriteLine("Custom Node Attribute: " + value + "\nCircuitTerminal: " + Value);
    }
}
