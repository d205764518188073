/*
 * Cloneable image with integer width and height, savable to a stream or a file as PNG or JPEG.
 */
namespace Valdator.Drawing;

public enum ImageFormat
{
    Png,
    Jpeg
}

public interface IImage : ICloneable
{
    int Width { get; }
    int Height { get; }
    void Save(Stream stream, ImageFormat format);
    void Save(string filename, ImageFormat format);
}
