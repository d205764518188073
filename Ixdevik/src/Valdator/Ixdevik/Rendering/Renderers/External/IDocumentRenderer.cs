using Valdator.Drawing;
using Valdator.Math;

namespace Valdator.Ixdevik.Rendering.Renderers.External;

/// <summary>
/// Loads an external document either from a Base64 string or from a Stream, then draws it or hands
/// out bitmaps. Rectangles are converted between bitmap space and model space in both directions.
/// Every drawing call takes an optional uniformColor that defaults to null.
/// </summary>
public interface IDocumentRenderer
{
    /// <summary>
    /// The argument is the document encoded as a Base64 string, not a file path.
    /// </summary>
    void InitWithDocument(string documentAsBase64);
    
    void InitWithStream(Stream stream);
    
    void Clear();

    Rectangle2D ConvertBitmapToModelSpace(Rectangle2D bitmapSpaceCoordinates);

    Rectangle2D ConvertModelToBitmapSpace(Rectangle2D modelSpaceCoordinates);

    void Render(IGraphics graphics, Rectangle2D cutoutInBitmapSpace, Size2D desiredSize, Color? uniformColor = null);
    
    /// <summary>
    /// This overload takes a source rectangle and a target location rectangle, whereas the other
    /// takes a cutout and a Size2D.
    /// </summary>
    void Render(IGraphics graphics, Rectangle2D Rectangle2D, Rectangle2D inLocation, Color? uniformColor = null);
    
    /// <summary>
    /// Both bitmap methods return IBitmapDisposable, which the caller must dispose.
    /// </summary>
    IBitmapDisposable GetFullBitmap(Color? uniformColor = null);

    IBitmapDisposable GetPartialBitmap(Rectangle2D cutout, Size2D desiredSize, Color? uniformColor = null);
}
