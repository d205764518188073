public sealed class ClipboardFormats
{
    public ClipboardFormats()
    {
    }

    /// <summary>
    /// Fixed text value; code that relies on it depends on this exact string.
    /// </summary>
    public static readonly string PrimaryKey = "Probing for Armatuur";
}
