/// <summary>
/// Empty class carrying a BuildInfo attribute; constructing it does nothing.
/// </summary>
[BuildInfo(14)]
internal sealed class Sentinel
{
    public Sentinel()
    {
    }
}
