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
    StrokeStyle CreateBrush(Color color, float width);
    StrokeStyle CreateOutline(Color color, float width);
    StrokeStyle CreateHighlight(Color color, float width);
    StrokeStyle CreateShadow(Color color, float width);
    StrokeStyle CreateStroke(Color color, float width);
    StrokeStyle CreateTint(Color color, float width);
    BrushHandle CreateBrushHandle(Color color);
    TextFont CreateFontFromName(string name, float size);
    TextFont CreateFontBold(string name, float size);
    TextFont CreateFontVariant(string name, float size);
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
    IPathContainer CreateCanvas();
    Canvas2 ReadMatrix(IMatrix matrix);
    Canvas2 ReadSizedDrawing(Stream stream, float width, float height);
    /// <summary>
    /// Measures against a drawing context and returns one float. No string is passed in.
    /// </summary>
    float MeasureText(IDrawingContext context);
}

/// <summary>
/// Byte-level helpers for image data. RecolorBytes takes the raw bytes plus a target colour and
/// returns a byte array.
/// </summary>
public interface IByteTransformer
{
    byte[] ReadAllBytes(Stream stream);
    byte[] RecolorBytes(byte[] data, Color color);
}

/// <summary>
/// Progress is a double. Listeners are added and removed through paired methods, so each added
/// handler needs its matching removal.
/// </summary>
public interface IAnimationSource
{
    double GetProgress();
    void SetProgress(double progress);
    void AddProgressListener(EventHandler handler);
    void RemoveProgressListener(EventHandler handler);
}

public interface INodeIterator
{
    /// <summary>
    /// With includeChildren set to true the iteration also covers the node's children. The same
    /// flag appears on IterateNodeValues.
    /// </summary>
    IEnumerable<LayoutEntry> IterateNodeItems(Node node, IDrawingContext context, bool includeChildren);
    IEnumerable<float> IterateNodeValues(Node node, IDrawingContext context, bool includeChildren);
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
/// Pairs a node Type with a factory for element editors, so a registry can choose the factory by
/// comparing GetNodeType.
/// </summary>
public interface INodeEditorFactory
{
    Type GetNodeType();
    IRenderSession CreateElementEditor(GrondplanElement element);
}

public interface IDrawingSurface
{
    void DrawText(string text);
    void DrawImageStream(Stream stream);
    void ClearSurface();
    Rectangle2D InflateArea(Rectangle2D area);
    Rectangle2D ClipArea(Rectangle2D area);
    void DrawSizedBox(IDrawingContext context, Rectangle2D area, Size2D size, Color? color);
    void DrawBoxBetween(IDrawingContext context, Rectangle2D area, Rectangle2D target, Color? color);
    RasterImage2 CreateSurfaceBrush(Color? color);
    RasterImage2 CreateSurfacePen(Rectangle2D area, Size2D size, Color? color);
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
/// Pairs an adapter Type with a factory that creates an INodeRenderer for a node.
/// </summary>
public interface INodeAdapterFactory
{
    Type GetAdapterType();
    INodeRenderer CreateAdapter(Node node);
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
