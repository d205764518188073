using System;
using System.Collections.Generic;
using System.IO;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

/// <summary>
/// Factory for the drawing resources the renderers use: strokes, brushes, fonts, bitmaps, documents
/// and canvases. Every CreateX stroke method takes the same colour and width pair, so the choice of
/// method is the only thing that tells the stroke kinds apart.
/// </summary>
public interface IBrushFactory
{
    StrokeStyle CreatePen(Color color, float width);
    StrokeStyle CreatePenDashed(Color color, float width);
    StrokeStyle CreatePenRoundRound(Color color, float width);
    StrokeStyle CreatePenRoundFlat(Color color, float width);
    StrokeStyle CreatePenFlatFlat(Color color, float width);
    StrokeStyle CreatePenRoundRoundDotted(Color color, float width);
    StrokeStyle CreatePenInset(Color color, float width);
    BrushHandle CreateBrushHandle(Color color);
    TextFont CreateFontFromName(string name, float size);
    TextFont CreateFontBold(string name, float size);
    TextFont CreateFontItalic(string name, float size);
    /// <summary>
    /// Each bitmap member returns a RasterImage2. The crop, scale and tint members take an existing
    /// image and also return one.
    /// </summary>
    RasterImage2 CreateBitmapSized(int width, int height);
    RasterImage2 CreateBitmapFromPath(string path);
    RasterImage2 CreateBitmapFromBytes(byte[] data);
    Document2 ReadImageFromStream(Stream stream);
    Document2 ReadImageFromBytes(byte[] data);
    Document2 ReadImageFromPath(string path);
    RasterImage2 LoadBitmapStream(Stream stream);
    /// <summary>
    /// The crop rectangle is given in pixels of the source image, as an x, y origin plus a width
    /// and height.
    /// </summary>
    RasterImage2 CropBitmap(RasterImage2 image, int x, int y, int width, int height);
    /// <summary>
    /// Takes a single size argument rather than a width and height pair.
    /// </summary>
    RasterImage2 ScaleBitmap(RasterImage2 image, int size);
    RasterImage2 TintBitmap(RasterImage2 image, Color color);
    IPathContainer CreatePath();
    Canvas2 CreateCanvasForBitmap(IMatrix matrix);
    Canvas2 CreateSvgCanvas(Stream stream, float width, float height);
    /// <summary>
    /// The DPI scale for drawing on the context, as one float; the Skia factory always gives 1.
    /// </summary>
    float GetDpiScale(IDrawingContext context);
}

/// <summary>
/// Byte-level helpers for image data. RecolorBytes takes the raw bytes plus a target colour and
/// returns a byte array.
/// </summary>
public interface IByteTransformer
{
    byte[] ConvertToPathedSvg(Stream stream);
    byte[] RecolorBytes(byte[] data, Color color);
}

/// <summary>
/// The panel width is a double. Listeners are added and removed through paired methods, so each added
/// handler needs its matching removal.
/// </summary>
public interface IAnimationSource
{
    double GetPanelWidth();
    void SetPanelWidth(double width);
    void AddPanelWidthListener(EventHandler handler);
    void RemovePanelWidthListener(EventHandler handler);
}

public interface INodeIterator
{
    /// <summary>
    /// With printer set to true the node labels are measured with the print fonts. The same
    /// flag appears on GetPossiblePageBreaks.
    /// </summary>
    IEnumerable<LayoutEntry> GetManualPageBreakSections(Node node, IDrawingContext context, bool printer);
    IEnumerable<float> GetPossiblePageBreaks(Node node, IDrawingContext context, bool printer);
}

/// <summary>
/// Disposable. A session that renders elements by index should be disposed once rendering is
/// finished.
/// </summary>
public interface IRenderSession : IDisposable
{
    void RenderElement(int index, IDrawingContext context, Color color, bool selected, bool highlighted, RenderOptions options, IRenderPalette palette);
}

public interface IMarginProvider
{
    float GetLeftMargin();
    float GetRightMargin();
    float GetTopMargin();
    float GetBottomMargin();
}

public interface IBoxGeometry
{
    Vector2D Center { get; }
    float Width { get; }
    float Height { get; }
    float Rotation { get; }
    float FontSize { get; }
}

/// <summary>
/// Pairs an element Type with a pool of element renderers, so a registry can choose the pool by
/// comparing GetElementType.
/// </summary>
public interface INodeEditorFactory
{
    Type GetElementType();
    IRenderSession GetRenderer(GrondplanElement element);
}

public interface IDrawingSurface
{
    void InitWithDocument(string text);
    void InitWithStream(Stream stream);
    void ClearSurface();
    Rectangle2D ConvertModelToBitmapSpace(Rectangle2D area);
    Rectangle2D ConvertBitmapToModelSpace(Rectangle2D area);
    void Render(IDrawingContext context, Rectangle2D area, Size2D size, Color? color);
    void Render(IDrawingContext context, Rectangle2D area, Rectangle2D target, Color? color);
    RasterImage2 GetFullBitmap(Color? color);
    RasterImage2 GetPartialBitmap(Rectangle2D area, Size2D size, Color? color);
}

public interface IStyleProvider
{
    float GetLineWidth();
    Color GetLineColor();
}

/// <summary>
/// Bitmap addressed by x, then y. Its size is GetWidth by GetHeight. It is
/// cloneable, so it can be copied before SetPixel changes it. It is Valdator.Drawing's image too.
/// </summary>
public interface IMatrix : ICloneable, IImage
{
    int GetWidth();
    int GetHeight();
    Color GetPixel(int x, int y);
    void SetPixel(int x, int y, Color color);
    void SaveToStream(Stream stream, ImageFormat format);
    void SaveToPath(string path, ImageFormat format);
}

/// <summary>
/// Pairs a node Type with a pool that hands out an INodeRenderer for a node.
/// </summary>
public interface INodeAdapterFactory
{
    Type GetNodeType();
    INodeRenderer GetRenderer(Node node);
}

public interface IDesignableAdapterFactory
{
    Type GetDesignableType();
    void ApplyDesignable(Designable designable);
}

public interface INodeLayouter
{
    void LayoutNodes(IEnumerable<Node> nodes, float spacing, LayoutMode mode);
}

/// <summary>
/// Renderers can be checked for availability and must be disposed. The connection points are
/// nullable, so null has to be handled wherever they are read.
/// </summary>
public interface INodeRenderer : IAvailabilityCheck, IDisposable
{
    Vector2D? GetConnectionlineInpointWhenConnectingToParent(Node node);
    Vector2D? GetConnectionlineOutpointWhenConnectingToChild(Node node);
    ConnectionKind GetConnectionKindToChild(Node node);
    /// <summary>
    /// Scale and address placement are nullable and may both be passed as null.
    /// </summary>
    void RenderNode(IDrawingContext context, Color color, DrawMode mode, bool highlighted, float? scale, GrondplanNodeAdresPlaatsing? addressPlacement, RenderOptions options, IRenderPalette palette);
}
