/// <summary>
/// A text document of the admin centre's site, such as the notice the user acknowledges: its HTML
/// (GetName), its version (Description) and where it was read from.
/// </summary>
public sealed class CableLabel
{
    private readonly string name;
    private readonly BaselineSource source;

    public CableLabel(string name, string description, BaselineSource source)
    {
        this.name = name;
        this.Description = description;
        this.source = source;
    }

    public string Description { get; }

    public string GetName() => name;

    /// <summary>
    /// The document with no text and no version.
    /// </summary>
    public static CableLabel GetEmpty() => new CableLabel(string.Empty, null, BaselineSource.None);
}
