public sealed class ClipboardFormats
{
    public ClipboardFormats()
    {
    }

    /// <summary>
    /// Fixed text value; code that relies on it depends on this exact string.
    /// </summary>
    public static readonly string PrimaryKey = "Probing for Armatuur";

    /// <summary>
    /// The format under which a bitmap is asked for and put on the clipboard.
    /// </summary>
    public static readonly string Bitmap = "Bitmap";
}
