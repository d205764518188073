using System;
using System.Drawing;
using System.Numerics;
using System.Security.Cryptography;
using Valdator.Drawing;
using Valdator.Math;


/// <summary>
/// Base class for drawing contexts. Subclasses implement the primitive operations, while the
/// Rectangle2D and Vector2D overloads here forward to them.
/// </summary>
public abstract class DrawingContextBase<T0, T1> : EncapsulatePlatformDisposable<T0, T1>, Canvas2, IDrawingContext
    where T1 : class, System.IDisposable
{
    public abstract Rectangle2D ClipRect { get; set; }

    public Rectangle2D GetClip() => ClipRect;

    public void SetClip(Rectangle2D value) => ClipRect = value;

    public abstract void SetColor(Valdator.Drawing.Color color);

    public abstract void Translate(float dx, float dy);

    public abstract void Scale(float cx, float cy);

    public abstract void Rotate(float angle);

    public abstract void DrawRectangle(Brush2 font, float x, float y, float w, float h);

    public abstract void DrawPath(Brush2 font, IPlatformHandle textAlignment);

    public abstract void DrawArc(Brush2 font, float x, float y, float w, float h, float vertical, float horizontal);

    public abstract void DrawPolyline(Brush2 font, params Vector2D[] points);

    public abstract void StrokeEllipse(Brush2 font, float x, float y, float w, float h);

    public abstract void FillPie(IStyleProvider pen, float xText, float yText, float boundsWidth, float boundsHeight, float lineWidth, float lineHeight);

    public abstract void FillPie(IStyleProvider pen,  Rectangle2D bounds, float lineWidth, float lineHeight);

    public abstract void DrawBezier(IStyleProvider pen, float x1, float y1, float x2, float y2, float x3, float y3, float x4, float y4);

    public abstract void DrawBezier(IStyleProvider pen, Vector2D p1, Vector2D p2, Vector2D p3, Vector2D p4);

    public abstract void DrawCurve(IStyleProvider pen, params Vector2D[] p);

    public abstract void DrawLine(IStyleProvider pen, float x1, float y1, float x2, float y2);

    public abstract void DrawBitmap(IMatrix brush, int x, int y, int width, int height);

    public abstract void DrawBitmap(IMatrix brush, int x, int y);

    public abstract void DrawBitmap(IMatrix brush, float x, float y, float width, float height);

    public abstract void DrawBitmapMasked(IMatrix brush, Vector2D[] points, Rectangle2D bounds, Valdator.Drawing.Color color);

    /// <summary>
    /// Unlike FillEllipse, this overload takes two corner coordinates rather than a width and
    /// height.
    /// </summary>
    public  abstract void DrawEllipse(IStyleProvider pen, float x1, float y1, float x2, float y2);

    public abstract void DrawClosedCurve(IStyleProvider pen, params Vector2D[] p);

    public abstract void FillClosedCurve(IStyleProvider pen, params Vector2D[] p);

    public abstract void FillEllipse(IStyleProvider pen, float x, float y, float w, float h);

    public abstract void FillRegion(IStyleProvider pen, float x, float y, float w, float h);

    public abstract void DrawText(string text, TextStyle drawingOptions, Brush2 font, Rectangle2D bounds, TextAlignment alignment);

    public abstract void DrawText(string text, TextStyle drawingOptions, Brush2 font, float x, float y, TextAlignment alignment);

    public abstract void DrawText(string text, TextStyle drawingOptions, Brush2 font, float x, float y);

    public abstract Size2D MeasureText(string text, TextStyle font);

    public abstract Size2D MeasureText(string text, TextStyle drawingOptions, int approximateMaxCharactersInLine);

    public abstract Size2D MeasureText(string text, TextStyle options, Size2D layoutSize, TextAlignment alignment);

    public abstract (int FitCount, Rectangle2D FitArea)[] GetCharacterRegions(string text, TextStyle drawingOptions, Rectangle2D clipRect, int[] ticks, TextAlignment alignment, bool visible);

    public abstract string TruncateText(string text, TextStyle drawingOptions, float maxWidth);

    public void StrokeEllipse(Brush2 font, Rectangle2D bounds)
    {
        StrokeEllipse(
            font,
            bounds.Left,
            bounds.Top,
            bounds.Width,
            bounds.Height);
    }

    /// <summary>
    /// The two points are passed through as (x1, y1) and (x2, y2).
    /// </summary>
    public void DrawEllipse(IStyleProvider pen, Vector2D a, Vector2D b) => DrawEllipse(pen, a.X, a.Y, b.X, b.Y);

    public void FillEllipse(IStyleProvider pen, Rectangle2D bounds)
    {
        FillEllipse(
            pen,
            bounds.Left,
            bounds.Top,
            bounds.Width,
            bounds.Height);
    }

    public abstract void CopyPixels(IStyleProvider fillBrush, IStyleProvider outlinePen, Vector2D[] points);

    public abstract void CopyArea(IStyleProvider pen, IStyleProvider transparentFillBrush, float x, float y, float width, float height);

    public abstract void CopyArea(IStyleProvider pen, IStyleProvider transparentFillBrush, Rectangle2D bounds);
     
    /// <summary>
    /// Every SaveState call must be matched by a RestoreState call with the state it returned, or
    /// the transforms stay in effect for later drawing.
    /// </summary>
    public abstract GraphicsState SaveState();

    public abstract void RestoreState(GraphicsState matrix);
     
    public abstract void BeginFrame();

    public abstract void EndFrame();

    public abstract void Flush();

    /// <summary>
    /// ownNativeDrawing is passed to the base class, which decides whether the native context is
    /// disposed together with this wrapper.
    /// </summary>
    protected DrawingContextBase(T1 nativeDrawingContext, bool ownNativeDrawing) : base(nativeDrawingContext, ownNativeDrawing)
    {

    }
}
