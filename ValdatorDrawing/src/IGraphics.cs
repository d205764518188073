using Valdator.Math;

namespace Valdator.Drawing;

public enum StringFormating
{
    None,
    CenterTop,
    CenterCenter,
    CenterBottom,
    CenterTopNoClipNoWrap,
    RightTop,
    RightCenter,
    RightBottom,
    LeftTop,
    LeftCenter,
    LeftBottom,

    // The names the back ends and renderers use for the values above. Vertical-first names
    // (TopCenter) keep the order above, so TopCenter up to TopRight are the horizontally centred
    // values. Where a name gives one direction only, the other is the GDI default, top or left
    // (Left = LeftTop, Bottom = LeftBottom, AlignRight = RightTop). The renderers combine some
    // names with |; their values are chosen so that Center | Middle, Left | Bottom,
    // FstBaseLine | AlignLeft, FstBaseLine | AlignRight, BaseLine | AlignCenter and
    // RightAlign | BaseLine give the value they name. AlignCenterLeftBottom, the note's rectangle
    // format, is CenterLeft, the rectangle format every back end lays out.
    NoAlignment = None,
    FstBaseLine = None,
    TopLeft = LeftTop,
    TopCenter = CenterTop,
    TopRight = RightTop,
    CenterLeft = LeftCenter,
    Center = CenterCenter,
    CenterRight = RightCenter,
    BottomLeft = LeftBottom,
    BottomCenter = CenterBottom,
    BottomRight = RightBottom,
    CenterNoClipNoWrapTop = CenterTopNoClipNoWrap,
    Left = LeftTop,
    AlignLeft = LeftTop,
    WidthAdjusted = LeftTop,
    AlignCenter = CenterTop,
    AlignCenterTop = CenterTop,
    XCenteredYNear = CenterTop,
    TopOfEveryLineCenterTextOnX = CenterTop,
    TopOfEveryLineCenterTextOnXLowerLineSpacing = CenterTop,
    AlignRight = RightTop,
    RightAlign = RightTop,
    TextFlipped = RightTop,
    Middle = CenterCenter,
    Centered = CenterCenter,
    WordSpacing = CenterCenter,
    MiddleLeft = LeftCenter,
    LeftAligned = LeftCenter,
    LeftVerticalCenter = LeftCenter,
    XNearYCentered = LeftCenter,
    AlignCenterLeft = LeftCenter,
    AlignCenterLeftBottom = LeftCenter,
    RightAligned = RightCenter,
    XFarYCentered = RightCenter,
    Bottom = LeftBottom,
    CenterLeftAligned = LeftBottom,
    BaseLine = CenterBottom,
    BaselineCenter = CenterBottom,
    XCenteredYFar = CenterBottom,
}

/// <summary>
/// Platform-neutral drawing surface implemented by each concrete renderer.
/// </summary>
public interface IGraphics
{
    /// <summary>
    /// Getting and setting use a Rectangle2D, so a renderer must convert to and from its own clip
    /// type.
    /// </summary>
    Rectangle2D Clip { get; set; }

    void Clear(Color color);

    /// <summary>
    /// Transforms accumulate on the surface; wrap temporary changes in Save and Restore so later
    /// drawing is unaffected.
    /// </summary>
    void TranslateTransform(float dx, float dy);
    void ScaleTransform(float sx, float sy);
    void RotateTransform(float rotation);

    void FillEllipse(IBrush brush, float x, float y, float width, float height);

    void FillPath(IBrush brush, IGraphicsPath path);

    void FillPie(IBrush brush, float x, float y, float width, float height, float startAngle, float sweepAngle);
    void FillPolygon(IBrush brush, params Vector2D[] points);
    void FillRectangle(IBrush brush, float x, float y, float width, float height);
    void FillRectangle(IBrush brush, Rectangle2D rectangle);

    void DrawArc(IPen pen, float x, float y, float width, float height, float startAngle, float sweepAngle);
    void DrawArc(IPen pen, Rectangle2D rectangle, float startAngle, float sweepAngle);
    void DrawBezier(IPen pen, float pt1X, float pt1Y, float pt2X, float pt2Y, float pt3X, float pt3Y, float pt4X, float pt4Y);
    void DrawBezier(IPen pen, Vector2D pt1, Vector2D pt2, Vector2D pt3, Vector2D pt4);
    void DrawCurve(IPen pen, params Vector2D[] points);
    void DrawEllipse(IPen pen, float x, float y, float width, float height);
    void DrawImage(IImage image, int x, int y, int width, int height);
    void DrawImage(IImage image, int x, int y);
    void DrawImage(IImage image, float x, float y, float width, float height);
    /// <summary>
    /// Draws the srcRect part of the image into the area given by destPoints, using the usingColor
    /// argument.
    /// </summary>
    void DrawImage(IImage image, Vector2D[] destPoints, Rectangle2D srcRect, Color usingColor);
    void DrawLine(IPen pen, float fromX, float fromY, float toX, float toY);
    void DrawLine(IPen pen, Vector2D from, Vector2D to);
    void DrawLines(IPen pen, params Vector2D[] points);
    void DrawPolygon(IPen pen, params Vector2D[] points);
    void DrawRectangle(IPen pen, float x, float y, float width, float height);
    void DrawRectangle(IPen pen, Rectangle2D rectangle);
    /// <summary>
    /// Same arguments as DrawRectangle; the name marks it as the variant drawn without smoothing.
    /// </summary>
    void DrawRectangleNonSmooth(IPen pen, float x, float y, float width, float height);
    void DrawString(string s, IFont font, IBrush brush, Rectangle2D rectangle, StringFormating stringFormat);
    void DrawString(string s, IFont font, IBrush brush, float x, float y, StringFormating stringFormat);
    void DrawString(string s, IFont font, IBrush brush, float x, float y);
  

    Size2D MeasureString(string text, IFont font);
    Size2D MeasureString(string text, IFont font, int width);
    Size2D MeasureString(string text, IFont font, Size2D size, StringFormating stringFormating);
    (int Charactersfitted, Rectangle2D Area)[] MeasureCharacters(string text, IFont font, Rectangle2D textArea, int[] positions, StringFormating formating, bool measureTrailingSpaces);

    /// <summary>
    /// The Try methods take a fallbackPen for a renderer that cannot draw dashes, so callers must
    /// always supply both pens.
    /// </summary>
    void TryDrawDashedLines(IPen dashedPen, IPen fallbackPen, Vector2D[] points);
    void TryDrawDashedRectangle(IPen dashedPen, IPen fallbackPen, float x, float y, float w, float h);
    void TryDrawDashedRectangle(IPen dashedPen, IPen fallbackPen, Rectangle2D area);


    /// <summary>
    /// Save returns a token for the current state; pass it to Restore on the same surface to undo
    /// later transforms or clip changes.
    /// </summary>
    IGraphicsState Save();
    void Restore(IGraphicsState graphicsState);

    /// <summary>
    /// OptimizeForQuality and OptimizeForSpeed switch rendering modes; each stays in effect until
    /// the other is called.
    /// </summary>
    void OptimizeForQuality();

    void OptimizeForSpeed();
}
