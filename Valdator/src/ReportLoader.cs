using System.IO;

/// <summary>
/// Creates drawable SVG images from text or from a stream.
/// </summary>
public sealed class ReportLoader : IModelFactory
{
    /// <summary>
    /// Every call returns a new image; the text overload and the stream overload share no state.
    /// </summary>
    public DrawableBase Load(string text)
    {
        SvgImage image = new SvgImage();
        image.InitWithDocument(text);
        return image;
    }

    public DrawableBase Load(Stream stream)
    {
        SvgImage image = new SvgImage();
        image.InitWithStream(stream);
        return image;
    }
}
