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
    /// Images: the clipboard manager keeps them as PNG and also reads other programs' images
    /// under this format; Image is the name the floor plan's paste asks for.
    /// </summary>
    public static readonly string Bitmap = "Bitmap";
    public static readonly string Image = Bitmap;
}
