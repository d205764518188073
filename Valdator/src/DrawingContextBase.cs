/*
 * Declares an abstract drawing surface built on a platform-native context of type T1, which the
 * constructor hands to the base class. Subclasses implement the coordinate-based primitives for
 * clipping, transforms, fills, strokes, bitmaps and text. A few concrete overloads unpack
 * Rectangle2D or Vector2D arguments and forward them to those primitives, so callers can pass
 * either form. SaveState and RestoreState form a pair: a caller takes a state token, changes the
 * transform, and hands the token back, as InverterRenderer does around each corner symbol.
 */
using System;
using System.Drawing;
using System.Numerics;
using System.Security.Cryptography;
using Valdator.Drawing;
using Valdator.Math;


/// <summary>
/// T1 is limited to disposable reference types. The same instance serves as both Canvas2 and
/// IDrawingContext, so every caller of either interface reaches the overrides a subclass supplies.
/// </summary>
public abstract class DrawingContextBase<T0, T1> : EncapsulatePlatformDisposable<T0, T1>, Canvas2, IDrawingContext
    where T1 : class, System.IDisposable
{
    /// <summary>
    /// GetClip and SetClip only read and write this property, so a subclass's override decides how
    /// both of them behave.
    /// </summary>
    public abstract Rectangle2D ClipRect { get; set; }

    public Rectangle2D GetClip() => ClipRect;

    public void SetClip(Rectangle2D value) => ClipRect = value;

    /// <summary>
    /// Color is written with its full namespace because both System.Drawing and Valdator.Drawing
    /// are imported, and the short name would be ambiguous.
    /// </summary>
    public abstract void Clear(Valdator.Drawing.Color color);

    public abstract void Translate(float dx, float dy);

    public abstract void Scale(float sx, float sy);

    public abstract void Rotate(float angle);

    public abstract void FillEllipse(Brush2 brush, float x, float y, float w, float h);

    public abstract void FillPath(Brush2 brush, IPlatformHandle path);

    public abstract void FillPie(Brush2 brush, float x, float y, float w, float h, float startAngle, float sweepAngle);

    public abstract void FillPolygon(Brush2 brush, params Vector2D[] points);

    public abstract void FillRectangle(Brush2 brush, float x, float y, float w, float h);

    public abstract void DrawArc(IStyleProvider pen, float x, float y, float w, float h, float startAngle, float sweepAngle);

    public abstract void DrawArc(IStyleProvider pen,  Rectangle2D bounds, float startAngle, float sweepAngle);

    public abstract void DrawBezier(IStyleProvider pen, float x1, float y1, float x2, float y2, float x3, float y3, float x4, float y4);

    public abstract void DrawBezier(IStyleProvider pen, Vector2D p1, Vector2D p2, Vector2D p3, Vector2D p4);

    public abstract void DrawCurve(IStyleProvider pen, params Vector2D[] p);

    public abstract void DrawEllipse(IStyleProvider pen, float x, float y, float w, float h);

    /// <summary>
    /// The int and float overloads both take four size arguments, so a call made with only int
    /// values binds to the int version.
    /// </summary>
    public abstract void DrawBitmap(IMatrix image, int x, int y, int width, int height);

    public abstract void DrawBitmap(IMatrix image, int x, int y);

    public abstract void DrawBitmap(IMatrix image, float x, float y, float width, float height);

    public abstract void DrawBitmapMasked(IMatrix image, Vector2D[] points, Rectangle2D source, Valdator.Drawing.Color color);

    /// <summary>
    /// Unlike DrawRectangle, this overload takes two corner coordinates rather than a width and
    /// height.
    /// </summary>
    public  abstract void DrawLine(IStyleProvider pen, float x1, float y1, float x2, float y2);

    public abstract void DrawLines(IStyleProvider pen, params Vector2D[] p);

    public abstract void DrawPolygon(IStyleProvider pen, params Vector2D[] p);

    public abstract void DrawRectangle(IStyleProvider pen, float x, float y, float w, float h);

    public abstract void DrawRectangleNonSmooth(IStyleProvider pen, float x, float y, float w, float h);

    public abstract void DrawText(string text, TextStyle font, Brush2 brush, Rectangle2D bounds, TextAlignment alignment);

    public abstract void DrawText(string text, TextStyle font, Brush2 brush, float x, float y, TextAlignment alignment);

    public abstract void DrawText(string text, TextStyle font, Brush2 brush, float x, float y);

    public abstract Size2D MeasureText(string text, TextStyle font);

    public abstract Size2D MeasureText(string text, TextStyle font, int width);

    public abstract Size2D MeasureText(string text, TextStyle font, Size2D layoutSize, TextAlignment alignment);

    /// <summary>
    /// Returns one tuple per entry, each holding a fit count and an area. How indices and fitWhole
    /// shape the result is left to the subclass.
    /// </summary>
    public abstract (int FitCount, Rectangle2D FitArea)[] GetCharacterRegions(string text, TextStyle font, Rectangle2D area, int[] indices, TextAlignment alignment, bool fitWhole);

    public abstract string TruncateText(string text, TextStyle font, float maxWidth);

    /// <summary>
    /// Passes Left, Top, Width and Height to the abstract float overload. For example, bounds at
    /// (2,3) sized 4×5 become FillRectangle(font, 2, 3, 4, 5). Subclasses therefore implement only
    /// the coordinate form.
    /// </summary>
    public void FillRectangle(Brush2 font, Rectangle2D bounds)
    {
        FillRectangle(
            font,
            bounds.Left,
            bounds.Top,
            bounds.Width,
            bounds.Height);
    }

    /// <summary>
    /// Splits both endpoints into their X and Y parts and calls the corner-coordinate DrawLine. For
    /// example, (1,2) and (4,6) become DrawLine(pen, 1, 2, 4, 6).
    /// </summary>
    public void DrawLine(IStyleProvider pen, Vector2D a, Vector2D b) => DrawLine(pen, a.X, a.Y, b.X, b.Y);

    /// <summary>
    /// Unpacks bounds in the same way as FillRectangle, forwarding Left, Top, Width and Height to
    /// the abstract float overload.
    /// </summary>
    public void DrawRectangle(IStyleProvider pen, Rectangle2D bounds)
    {
        DrawRectangle(
            pen,
            bounds.Left,
            bounds.Top,
            bounds.Width,
            bounds.Height);
    }

    /// <summary>
    /// Each dashed method receives both a dashed pen and a fallback pen. Which of the two is drawn
    /// with is decided entirely by the subclass.
    /// </summary>
    public abstract void TryDrawDashedLines(IStyleProvider dashedPen, IStyleProvider fallbackPen, Vector2D[] points);

    public abstract void TryDrawDashedRectangle(IStyleProvider dashedPen, IStyleProvider fallbackPen, float x, float y, float width, float height);

    public abstract void TryDrawDashedRectangle(IStyleProvider dashedPen, IStyleProvider fallbackPen, Rectangle2D bounds);
     
    /// <summary>
    /// The GraphicsState returned here is the token that RestoreState expects. InverterRenderer
    /// calls Translate between the two calls so the shift applies only to the symbol it draws.
    /// </summary>
    public abstract GraphicsState SaveState();

    public abstract void RestoreState(GraphicsState state);
     
    public abstract void OptimizeForQuality();

    public abstract void OptimizeForSpeed();

    public abstract void Flush();

    /// <summary>
    /// Both the native context and the ownership flag are passed to the base constructor unchanged.
    /// </summary>
    protected DrawingContextBase(T1 nativeDrawingContext, bool ownNativeDrawing) : base(nativeDrawingContext, ownNativeDrawing)
    {

    }
}
