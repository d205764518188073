using System.IO;

/// <summary>
/// Reads a drawable (an SVG image) from a stream (ReportLoader).
/// </summary>
public interface IModelFactory
{
    DrawableBase Load(Stream stream);
}
