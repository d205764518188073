/*
 * Declares a factory for drawing resources: pens in several stroke styles, solid brushes, fonts,
 * bitmaps, images, paths and graphics contexts, each handed back through a ...Disposable interface
 * rather than the plain one.
 */
namespace Valdator.Drawing;

public interface IDrawingResourceFactory
{
    IPenDisposable CreatePen(Color color, float width);
    IPenDisposable CreatePenDashed(Color color, float width);
    IPenDisposable CreatePenRoundRound(Color color, float width);
    IPenDisposable CreatePenRoundFlat(Color color, float width);
    IPenDisposable CreatePenFlatFlat(Color color, float width);
    IPenDisposable CreatePenRoundRoundDotted(Color color, float width);
    IPenDisposable CreatePenInset(Color color, float width);

    IBrushDisposable CreateSolidBrush(Color color);

    IFontDisposable CreateFont(string family, float emSize);
    IFontDisposable CreateBoldFont(string family, float emSize);
    IFontDisposable CreateItalicFont(string family, float emSize);

    IBitmapDisposable CreateBitmap(int width, int height);
    IBitmapDisposable CreateBitmap(string path);

    IImageDisposable GetImageFromStream(Stream stream);
    IImageDisposable GetImageFromFile(string filename);

    IBitmapDisposable GetBitmapFromPngStream(Stream stream);

    /// <summary>
    /// The crop region is given as an integer origin x, y and a size w, h within the source bitmap.
    /// </summary>
    IBitmapDisposable CropBitmap(IBitmapDisposable source, int x, int y, int w, int h);
    IBitmapDisposable ApplyUniformColor(IBitmapDisposable source, Color uniformColor);

    IGraphicsPathDisposable GetGraphicsPath();
    /// <summary>
    /// Accepts any IImage rather than only a bitmap.
    /// </summary>
    IGraphicsDisposable GetGraphicsFromImage(IImage image);

    /// <summary>
    /// Needs an existing IGraphics, so a graphics context has to be obtained before the scale can
    /// be read.
    /// </summary>
    float GetDpiScale(IGraphics g);
}
