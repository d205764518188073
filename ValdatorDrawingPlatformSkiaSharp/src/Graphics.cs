/*
 * Adapts the library's abstract drawing API to a SkiaSharp SKCanvas, turning each call into canvas
 * operations while imitating GDI-style results. Most draw and fill calls first check that the pen,
 * brush, font or path both exposes its platform object through IEncapsulatePlatform and is the
 * concrete Pen, Brush, Font or GraphicsPath type, and throw NotSupportedException otherwise. Pens
 * and brushes supply an SKPaint. Where a call needs different stroke settings, it clones that
 * paint, changes the clone and disposes it, so the pen's or brush's own paint is left as it was.
 * Text wrapping, curve building and measuring go to GdiCompatibleMethods, while local helpers turn
 * a StringFormating into a horizontal alignment and a text baseline.
 */
using System.Buffers;
using Valdator.Drawing.Platform.SkiaSharp.GdiCompatibility;
using Valdator.Math;
using SkiaSharp;

namespace Valdator.Drawing.Platform.SkiaSharp;

/// <summary>
/// Wraps one SKCanvas; the isOwner flag is handed to the base class together with the canvas.
/// </summary>
public class Graphics : AbstractGraphics<Graphics, SKCanvas>
{
    // GDI's Pen has a default miter limit of 10, but SkiaSharp defaults to 4.
    // Without this adjustment, polylines with acute joints get clipped prematurely.
    private const float GdiCompatibleMitter = 10f;

    private Graphics(SKCanvas impl, bool isOwner) : base(impl, isOwner)
    {
        
    }

    /// <summary>
    /// Factory for callers holding an untyped platform object; only an SKCanvas is accepted, and
    /// anything else raises ArgumentOutOfRangeException.
    /// </summary>
    internal static Graphics EncapsulateWithOwnership<T>(T impl, bool takeOwnership)
    {
        if (impl is SKCanvas canvas)
        {
            return new Graphics(canvas, takeOwnership);
        }

        throw new ArgumentOutOfRangeException();
    }

    /// <summary>
    /// Holds the last rectangle assigned to Clip, which can be wider than the canvas's real clip;
    /// Save and Restore do not touch this field.
    /// </summary>
    private Rectangle2D _clip;

    public override Rectangle2D Clip
    {
        get => _clip;
        set
        {
            _clip = value;
            // SKCanvas can only narrow its clip, so a null or wider clip keeps the current one.
            if (value != null)
                _impl.ClipRect(value.ToSKRect);
        }
    }

    public override void Clear(Color color)
    {
        _impl.Clear(color.ToPlatform());
    }


    public override void DrawArc(IPen pen, float x, float y, float width, float height, float startAngleDegrees,
        float sweepAngleDegrees)
    {
        DrawArc(pen, new Rectangle2D(x, y, width, height), startAngleDegrees, sweepAngleDegrees);
    }

    /// <summary>
    /// Strokes an open arc. Only a non-inset Pen is accepted, so an inset Pen throws here, while
    /// DrawEllipse accepts one.
    /// </summary>
    public override void DrawArc(IPen pen, Rectangle2D rectangle, float startAngleDegrees, float sweepAngleDegrees)
    {
        if (pen is not IEncapsulatePlatform skPen || pen is not Pen { IsInset: false })
        {
            throw new NotSupportedException();
        }

        // The pen's paint is cloned so that forcing Stroke style affects only this arc; the clone
        // is disposed when the method returns.
        using var paint = skPen.ToPlatform<SKPaint>().Clone();
        paint.Style = SKPaintStyle.Stroke;

        // Passing false for useCenter draws only the curved edge, with no radii to the centre.
        _impl.DrawArc(rectangle.ToSKRect, startAngleDegrees, sweepAngleDegrees, false, paint);
    }


    public override void DrawBezier(IPen pen, float pt1X, float pt1Y, float pt2X, float pt2Y, float pt3X, float pt3Y,
        float pt4X, float pt4Y)
    {
        DrawBezier(pen, new Vector2D(pt1X, pt1Y), new Vector2D(pt2X, pt2Y), new Vector2D(pt3X, pt3Y),
            new Vector2D(pt4X, pt4Y));
    }

    public override void DrawBezier(IPen pen, Vector2D pt1, Vector2D pt2, Vector2D pt3, Vector2D pt4)
    {
        if (pen is not IEncapsulatePlatform skPen || pen is not Pen { IsInset: false })
        {
            throw new NotSupportedException();
        }

        // Uses the pen's paint unchanged, so its style decides whether the curve is stroked.
        var paint = skPen.ToPlatform<SKPaint>();
        using var path = new SKPath();
        path.MoveTo(pt1.ToSKPoint);
        path.CubicTo(pt2.ToSKPoint, pt3.ToSKPoint, pt4.ToSKPoint);
        _impl.DrawPath(path, paint);
    }

    public override void DrawCurve(IPen pen, params Vector2D[] points)
    {
        if (pen is not IEncapsulatePlatform skPen || pen is not Pen { IsInset: false })
        {
            throw new NotSupportedException();
        }

        var paint = skPen.ToPlatform<SKPaint>();
        // The Vector2D points are copied into an SKPoint array before the helper builds the path,
        // together with the fixed 0.5f value; the resulting path is disposed after drawing.
        using var path = GdiCompatibleMethods.CreateGdiCompatibleCurve(points.Select(p => p.ToSKPoint).ToArray(), 0.5f);
        _impl.DrawPath(path, paint);
    }

    public override void DrawEllipse(IPen pen, float x, float y, float width, float height)
    {
        if (pen is not IEncapsulatePlatform skPen || pen is not Pen gdiPen)
        {
            throw new NotSupportedException();
        }

        // Skia centres a stroke on its path, half inside and half outside. Shrinking the bounds by
        // half the width keeps the outer edge on the requested box: a width-4 pen on (0,0,100,50)
        // draws the oval (2,2,96,46).
        if (gdiPen.IsInset)
        {
            // GDI inset pen: ellipse bounds contract by half pen width
            x += pen.Width / 2;
            y += pen.Width / 2;
            width -= pen.Width;
            height -= pen.Width;
        }

        var paint = skPen.ToPlatform<SKPaint>();
        _impl.DrawOval(new SKRect(x, y, x + width, y + height), paint);
    }

    public override void DrawImage(IImage image, int x, int y, int width, int height)
    {
        if (image is not IEncapsulatePlatform skImage)
        {
            throw new NotSupportedException();
        }

        // The bitmap is wrapped in a short-lived SKImage for each call, and that image is disposed
        // right after drawing.
        using var img = SKImage.FromBitmap(skImage.ToPlatform<SKBitmap>());
        _impl.DrawImage(img, new SKRect(x, y, x + width, y + height));
    }

    public override void DrawImage(IImage image, int x, int y)
    {
        if (image is not IEncapsulatePlatform skImage)
        {
            throw new NotSupportedException();
        }

        using var img = SKImage.FromBitmap(skImage.ToPlatform<SKBitmap>());
        // Draws at the image's native pixel size with its top-left corner at (x, y).
        _impl.DrawImage(img, x, y);
    }

    public override void DrawImage(IImage image, float x, float y, float width, float height)
    {
        if (image is not IEncapsulatePlatform skImage)
        {
            throw new NotSupportedException();
        }

        using var gdi = SKImage.FromBitmap(skImage.ToPlatform<SKBitmap>());
        _impl.DrawImage(gdi, new SKRect(x, y, x + width, y + height));
    }

    /// <summary>
    /// Draws srcRect of the image into the bounding box of destPoints. The points only set the
    /// corners of that box, so no skew or rotation is applied. For example (10,20), (50,20) and
    /// (10,80) give the box from (10,20) to (50,80).
    /// </summary>
    public override void DrawImage(IImage image, Vector2D[] destPoints, Rectangle2D srcRect, Color usingColor)
    {
        if (image is not IEncapsulatePlatform skImage)
        {
            throw new NotSupportedException();
        }

        var paint = new SKPaint { IsAntialias = true };
        // Black, meaning R, G and B all zero, means no tint and leaves the image colours as they
        // are; the alpha of usingColor plays no part in this test.
        if (usingColor.R != 0 || usingColor.G != 0 || usingColor.B != 0)
        {
            var matrix = ToSkiaMatrix(ColorTransformation.KeepBrightnessAsMatrix(usingColor));
            var colorFilter = SKColorFilter.CreateColorMatrix(matrix);
            paint.ColorFilter = colorFilter;
        }

        var from = new Vector2D(destPoints.Min(p => p.X), destPoints.Min(p => p.Y));
        var to = new Vector2D(destPoints.Max(p => p.X), destPoints.Max(p => p.Y));
        var range = new Rectangle2D(from, to);
        var bmp = skImage.ToPlatform<SKBitmap>();
        _impl.DrawBitmap(bmp, srcRect.ToSKRect, range.ToSKRect, paint);
    }

    public override void DrawLine(IPen pen, float fromX, float fromY, float toX, float toY)
    {
        if (pen is not IEncapsulatePlatform skPen || pen is not Pen { IsInset: false } gdiPen)
        {
            throw new NotSupportedException();
        }

        var paint = skPen.ToPlatform<SKPaint>();

        SKPaint? pointPaint = null;
        bool pointAtBothEnds = false;
        
        // Equal caps need no extra step. When the caps differ, a round dot is stamped on one end:
        // the start if StartCap is Round, otherwise the end.
        if (gdiPen.StartCap != gdiPen.EndCap)
        {
            pointPaint = paint.Clone();
            pointPaint.StrokeCap = SKStrokeCap.Round;
            
            if (gdiPen.StartCap == LineCap.Round)
            {
                pointAtBothEnds = true;
            }
        }

        // The line goes down first so the dot is painted on top of it; the cloned dot paint is
        // disposed afterwards.
        _impl.DrawLine(fromX, fromY, toX, toY, paint);
        if (pointPaint != null)
        {
            if (pointAtBothEnds)
            {
                _impl.DrawPoint(fromX, fromY, pointPaint);
            }
            else 
            {
                _impl.DrawPoint(toX, toY, pointPaint);
            }
            
            pointPaint.Dispose();
        }
    }

    public void DrawLine(IPen pen, Vector2D from, Vector2D to)
    {
        DrawLine(pen, from.X, from.Y, to.X, to.Y);
    }

    /// <summary>
    /// Builds one open path through the points in order. No points give an empty path, and a single
    /// point gives only a MoveTo, so nothing visible is drawn.
    /// </summary>
    public override void DrawLines(IPen pen, params Vector2D[] points)
    {
        if (pen is not IEncapsulatePlatform skPen || pen is not Pen { IsInset: false })
        {
            throw new NotSupportedException();
        }

        var paint = skPen.ToPlatform<SKPaint>();

        using var path = new SKPath();
        bool first = true;
        foreach (var p in points)
        {
            if (first)
            {
                path.MoveTo(p.ToSKPoint);
                first = false;
            }
            else
            {
                path.LineTo(p.ToSKPoint);
            }
        }

        // GDI's Polyline uses a wider miter limit (~10) than Skia's default (4).
        var linePaint = paint.Clone();
        // The try/finally disposes the cloned paint even if DrawPath throws, and the join and
        // miter changes never reach the pen's own paint.
        try
        {
            linePaint.Style = SKPaintStyle.Stroke;
            linePaint.StrokeJoin = SKStrokeJoin.Miter;
            linePaint.StrokeMiter = GdiCompatibleMitter;
            _impl.DrawPath(path, linePaint);
        }
        finally
        {
            linePaint?.Dispose();
        }
    }

    public override void DrawPolygon(IPen pen, params Vector2D[] points)
    {
        if (pen is not IEncapsulatePlatform skPen || pen is not Pen { IsInset: false })
        {
            throw new NotSupportedException();
        }

        // An empty array returns early here, unlike DrawLines, which draws an empty path.
        if (points.Length == 0)
        {
            return;
        }

        var paint = skPen.ToPlatform<SKPaint>();

        using var path = new SKPath();
        bool first = true;
        foreach (var p in points)
        {
            if (first)
            {
                path.MoveTo(p.ToSKPoint);
                first = false;
            }
            else
            {
                path.LineTo(p.ToSKPoint);
            }
        }
        path.Close(); // close the polygon — connects back to the first point

        // GDI's Polygon uses a wider miter limit (~10) than Skia's default (4)
        var polyPaint = paint.Clone();
        try
        {
            polyPaint.Style = SKPaintStyle.Stroke;
            polyPaint.StrokeJoin = SKStrokeJoin.Miter;
            polyPaint.StrokeMiter = GdiCompatibleMitter;
            _impl.DrawPath(path, polyPaint);
        }
        finally
        {
            polyPaint?.Dispose();
        }
    }

    public override void DrawRectangle(IPen pen, float x, float y, float width, float height)
    {
        if (pen is not IEncapsulatePlatform skPen || pen is not Pen gdiPen)
        {
            throw new NotSupportedException();
        }

        // Same inset rule as DrawEllipse: a width-2 pen on (10,10,40,20) strokes (11,11,38,18).
        // The four values are passed to DrawRect as x, y, width and height.
        if (gdiPen.IsInset)
        {
            // GDI inset pen: outer rect contracts by half pen width on each side
            x += pen.Width / 2;
            y += pen.Width / 2;
            width -= pen.Width;
            height -= pen.Width;
        }
        
        var paint = skPen.ToPlatform<SKPaint>();
        _impl.DrawRect(x, y, width, height, paint);
    }

    public void DrawRectangle(IPen pen, Rectangle2D rectangle)
    {
        DrawRectangle(pen, rectangle.Left, rectangle.Top, rectangle.Width, rectangle.Height);
    }

    public override void DrawRectangleNonSmooth(IPen pen, float x, float y, float width, float height)
    {
        if (pen is not IEncapsulatePlatform skPen || pen is not Pen gdiPen)
        {
            throw new NotSupportedException();
        }

        if (gdiPen.IsInset)
        {
            // GDI inset pen: outer rect contracts by half pen width on each side
            x += pen.Width / 2;
            y += pen.Width / 2;
            width -= pen.Width;
            height -= pen.Width;
        }
        
        // The clone turns off anti-aliasing for this rectangle only, so its edges snap to pixels
        // while the pen's paint stays smooth.
        using var paint = skPen.ToPlatform<SKPaint>().Clone();
        paint.IsAntialias = false;
        _impl.DrawRect(x, y, width, height, paint);
    }

    /// <summary>
    /// Only CenterLeft is supported: the text wraps to the rectangle's width and the lines are
    /// drawn left-aligned and centred as a block inside the rectangle.
    /// </summary>
    public override void DrawString(string s, IFont font, IBrush brush, Rectangle2D rectangle,
        StringFormating stringFormat)
    {
        if (stringFormat != StringFormating.CenterLeft)
        {
            throw new NotSupportedException();
        }

        if (font is not IEncapsulatePlatform skFont || font is not Font)
        {
            throw new NotSupportedException();
        }
        if (brush is not IEncapsulatePlatform brushPaint || brush is not Brush)
        {
            throw new NotSupportedException();
        }
        var skF = skFont.ToPlatform<SKFont>();
        // The brush's paint is cloned, and the clone is disposed at the end of the method.
        using var paint = brushPaint.ToPlatform<SKPaint>().Clone();
        
        var lines = GdiCompatibleMethods.WrapTextGdiLike(skF, s, rectangle.Width)
            .Select(l => l.Text)
            .ToList();

        GdiCompatibleMethods.DrawLinesLeftCentered(_impl, lines, rectangle.ToSKRect, skF, paint);

    }

    /// <summary>
    /// x is used as the left edge, the centre or the right edge of the text, as the alignment says,
    /// and y is turned into a baseline because Skia places text by its baseline.
    /// </summary>
    public override void DrawString(string s, IFont font, IBrush brush, float x, float y, StringFormating stringFormat)
    {
        if (font is not IEncapsulatePlatform skFont || font is not Font)
        {
            throw new NotSupportedException();
        }
        if (brush is not IEncapsulatePlatform brushPaint || brush is not Brush)
        {
            throw new NotSupportedException();
        }
        var skF = skFont.ToPlatform<SKFont>();
        var paint = brushPaint.ToPlatform<SKPaint>();

        var align = GetHorizontalAlignment(stringFormat);
        var adjustedY = GetAlignedBaseline(skF, y, stringFormat);

        _impl.DrawText(s, x, adjustedY, align, skF, paint);
    }

    public override void DrawString(string s, IFont font, IBrush brush, float x, float y)
    {
        // Text drawn at a point defaults to TopLeft, so y is the top of the text and not its
        // baseline.
        DrawString(s, font, brush, x, y, StringFormating.TopLeft);
    }

    /// <summary>
    /// Uses the brush's paint unchanged, so the brush decides whether the oval is filled.
    /// </summary>
    public override void FillEllipse(IBrush brush, float x, float y, float width, float height)
    {
        if (brush is not IEncapsulatePlatform skBrush || brush is not Brush)
        {
            throw new NotSupportedException();
        }

        var paint = skBrush.ToPlatform<SKPaint>();
        _impl.DrawOval(new SKRect(x, y, x + width, y + height), paint);
    }

    public override void FillPath(IBrush brush, IGraphicsPath path)
    {
        if (brush is not IEncapsulatePlatform skBrush || brush is not Brush)
        {
            throw new NotSupportedException();
        }

        if (path is not IEncapsulatePlatform skPath || path is not GraphicsPath)
        {
            throw new NotSupportedException();
        }
        
        var paint = skBrush.ToPlatform<SKPaint>();
        var gdiPath = skPath.ToPlatform<SKPath>();

        // The path's SKPath is drawn directly with the brush's paint, without a copy.
        _impl.DrawPath(gdiPath, paint);
    }

    public override void FillPie(IBrush brush, float x, float y, float width, float height, float startAngle,
        float sweepAngle)
    {
        if (brush is not IEncapsulatePlatform skBrush || brush is not Brush)
        {
            throw new NotSupportedException();
        }

        // A zero sweep returns before any path is built, so nothing is drawn.
        if (sweepAngle == 0)
        {
            return;
        }
        
        var paint = skBrush.ToPlatform<SKPaint>();
        // The pie's apex is the middle of the bounding box: (0,0,100,60) puts it at (50,30).
        // Angles are in degrees and follow Skia's direction, clockwise on screen.
        var skRect = new SKRect(x, y, x + width, y + height);
        var cx = skRect.MidX;
        var cy = skRect.MidY;
        
        using var path = new SKPath();
        // Start at the center (pie shape)
        path.MoveTo(cx, cy);
        
        // Draw the arc — forceMoveTo:false connects the arc start to the center with a line
        path.ArcTo(skRect, startAngle, sweepAngle, false);
        
        // Close back to center
        path.Close();
        
        _impl.DrawPath(path, paint);
    }

    public override void FillPolygon(IBrush brush, params Vector2D[] points)
    {
        if (brush is not IEncapsulatePlatform skBrush || brush is not Brush)
        {
            throw new NotSupportedException();
        }

        var paint = skBrush.ToPlatform<SKPaint>();

        // The contour is left open, but Skia closes open contours when it fills them, so the last
        // point still joins the first.
        using var path = new SKPath();
        bool first = true;
        foreach (var p in points)
        {
            if (first)
            {
                path.MoveTo(p.ToSKPoint);
                first = false;
            }
            else
            {
                path.LineTo(p.ToSKPoint);
            }
        }
        
        _impl.DrawPath(path, paint);
    }

    public override void FillRectangle(IBrush brush, float x, float y, float width, float height)
    {
        if (brush is not IEncapsulatePlatform skBrush || brush is not Brush)
        {
            throw new NotSupportedException();
        }
        var paint = skBrush.ToPlatform<SKPaint>();
        // SKCanvas.DrawRect takes width and height here, not right and bottom.
        _impl.DrawRect(x, y, width, height, paint);
    }

    public void FillRectangle(IBrush brush, Rectangle2D rectangle)
    {
        FillRectangle(brush, rectangle.Left, rectangle.Top, rectangle.Width, rectangle.Height);
    }

    /// <summary>
    /// Each position is measured alone as a one-character range. A position that returns no
    /// rectangle is skipped, so the array can be shorter than positions, and the first tuple item
    /// holds the character position itself.
    /// </summary>
    public override (int Charactersfitted, Rectangle2D Area)[] MeasureCharacters(string text, IFont font, Rectangle2D textArea,
        int[] positions, StringFormating formating, bool measureTrailingSpaces)
    {
        if (font is not IEncapsulatePlatform skFont)
        {
            throw new NotSupportedException();
        }

        var skF = skFont.ToPlatform<SKFont>();
        var result = new List<(int Index, Rectangle2D Rect)>();

        // Build character ranges from the provided positions
        foreach (int pos in positions)
        {
            var ranges = new[] { new CharacterRange(pos, 1) };
            var skRects = GdiCompatibleMethods.MeasureCharacterRangesGdiCompatible(text, skF, textArea, ranges);
            if (skRects.Length > 0)
            {
                result.Add((pos, skRects[0].ToRectangle2D));
            }
        }

        return result.ToArray();
    }

    public override Size2D MeasureString(string text, IFont font)
    {
        if (font is not IEncapsulatePlatform skFont || font is not Font)
        {
            throw new NotSupportedException();
        }
        var skF = skFont.ToPlatform<SKFont>();
        return GdiCompatibleMethods.MeasureStringGdiCompatible(text, skF) ;
    }

    public override Size2D MeasureString(string text, IFont font, int width)
    {
        if (font is not IEncapsulatePlatform skFont || font is not Font)
        {
            throw new NotSupportedException();
        }
        var skF = skFont.ToPlatform<SKFont>();
        // As in GDI+, the text wraps at the width and a width of 0 sets no limit.
        return width == 0 ? GdiCompatibleMethods.MeasureStringGdiCompatible(text, skF) : GdiCompatibleMethods.MeasureStringGdiCompatible(text, skF, new Size2D(width, float.MaxValue));
    }

    /// <summary>
    /// Measures within the given size through the same helper used by the other overloads.
    /// </summary>
    public override Size2D MeasureString(string text, IFont font, Size2D size, StringFormating stringFormating)
    {
        if (font is not IEncapsulatePlatform skFont || font is not Font)
        {
            throw new NotSupportedException();
        }
        var skF = skFont.ToPlatform<SKFont>();
        return GdiCompatibleMethods.MeasureStringGdiCompatible(text,skF,size);
    }

    /// <summary>
    /// Empty body: the canvas's rendering quality is not changed.
    /// </summary>
    public override void OptimizeForQuality()
    {
    }

    /// <summary>
    /// Empty body: the canvas's rendering speed is not changed.
    /// </summary>
    public override void OptimizeForSpeed()
    {
    }

    /// <summary>
    /// Only a GraphicsState made by Save is accepted.
    /// </summary>
    public override void Restore(IGraphicsState graphicsState)
    {
        if (graphicsState is not GraphicsState gdiState)
        {
            throw new NotSupportedException();
        }

        // RestoreToCount pops every save made after the matching Save, so restoring an outer state
        // also drops any nested states still open.
        _impl.RestoreToCount(gdiState.State);
    }

    /// <summary>
    /// Rotates by the given degrees around the current origin and adds to the transform already in
    /// place; only later drawing is affected.
    /// </summary>
    public override void RotateTransform(float rotation)
    {
        _impl.RotateDegrees(rotation);
    }

    /// <summary>
    /// Wraps the save count that SKCanvas.Save returns, so Restore can later pop back to exactly
    /// this depth.
    /// </summary>
    public override IGraphicsState Save()
    {
        return new GraphicsState(_impl.Save());
    }

    public override void ScaleTransform(float sx, float sy)
    {
        _impl.Scale(sx, sy);
    }

    public override void TranslateTransform(float dx, float dy)
    {
        _impl.Translate(dx, dy);
    }

    /// <summary>
    /// Draws with dashedPen through DrawLines, so dashedPen must pass the same pen checks and its
    /// own dash settings decide the pattern.
    /// </summary>
    public override void TryDrawDashedLines(IPen dashedPen, IPen fallbackPen, Vector2D[] points)
    {
        DrawLines(dashedPen, points);
    }

    /// <summary>
    /// Goes through DrawRectangle with dashedPen, so an inset dashedPen is shrunk by half its width
    /// as well.
    /// </summary>
    public override void TryDrawDashedRectangle(IPen dashedPen, IPen fallbackPen, float x, float y, float w, float h)
    {
        DrawRectangle(dashedPen, x, y, w, h);
    }

    public override void TryDrawDashedRectangle(IPen dashedPen, IPen fallbackPen, Rectangle2D area)
    {
        TryDrawDashedRectangle(dashedPen, fallbackPen, area.Left, area.Top, area.Width, area.Height);
    }

    /// <summary>
    /// The new canvas draws straight into the image's bitmap, and true is passed as the ownership
    /// flag.
    /// </summary>
    public static IGraphicsDisposable FromImage(IImage image)
    {
        if (image is not IEncapsulatePlatform gdiImage)
        {
            throw new NotSupportedException();
        }

        return new Graphics(new SKCanvas(gdiImage.ToPlatform<SKBitmap>()), true);
    }

    /// <summary>
    /// Needs at least five rows of four columns. The fifth row of m becomes the constant offset
    /// added to each output channel, and the fifth column of m is not copied.
    /// </summary>
    private static float[] ToSkiaMatrix(float[][] m)
    {
        // KeepBrightnessAsMatrix returns [row][col]; SkiaSharp expects column-major (transposed)
        return new float[]
        {
            m[0][0], m[1][0], m[2][0], m[3][0], m[4][0], // R output
            m[0][1], m[1][1], m[2][1], m[3][1], m[4][1], // G output  
            m[0][2], m[1][2], m[2][2], m[3][2], m[4][2], // B output
            m[0][3], m[1][3], m[2][3], m[3][3], m[4][3]  // A output
        };
    }
    
    /// <summary>
    /// Left values are caught by the first arm. The range arm then depends on the numeric order of
    /// StringFormating: any other value from TopCenter up to but not including TopRight maps to
    /// Center. Anything not matched falls back to Left.
    /// </summary>
    private static SKTextAlign GetHorizontalAlignment(StringFormating vAlign)
    {
        return vAlign switch
        {
            StringFormating.CenterLeft or StringFormating.TopLeft or StringFormating.BottomLeft => SKTextAlign.Left,
            >= StringFormating.TopCenter and < StringFormating.TopRight => SKTextAlign.Center,
            StringFormating.CenterRight or StringFormating.TopRight or StringFormating.BottomRight => SKTextAlign.Right,
            _ => SKTextAlign.Left
        };
    }

    /// <summary>
    /// Takes the vertical part of the format. Bottom values treat y as the text's lowest point,
    /// Center values as its middle, and every other value as its top.
    /// </summary>
    private static float GetAlignedBaseline(SKFont font, float y, StringFormating vAlign)
    {
        var metrics = font.Metrics;

        return vAlign switch
        {
            StringFormating.BottomCenter 
                or StringFormating.BottomLeft or StringFormating.BottomRight => GetBottomAlignedBaseLine(metrics, y),
            StringFormating.CenterCenter 
                or StringFormating.CenterLeft or StringFormating.CenterRight => GetCenterAlignedBaseLine(metrics, y),
            _ => GetTopAlignedBaseLine(metrics, y) // TopCenter, TopLeft, TopRight
        };
    }

    /// <summary>
    /// Rectangle form: the top, bottom or vertical middle of rect is chosen as the reference line,
    /// then the same baseline helpers are used.
    /// </summary>
    private static float GetAlignedBaseline(SKFont font, SKRect rect, StringFormating vAlign)
    {
        var metrics = font.Metrics;

        return vAlign switch
        {
            StringFormating.TopCenter or StringFormating.TopLeft or StringFormating.TopRight 
                => GetTopAlignedBaseLine(metrics,rect.Top),
            StringFormating.BottomCenter or StringFormating.BottomLeft or StringFormating.BottomRight 
                => GetBottomAlignedBaseLine(metrics,rect.Bottom),
            // CenterLeft, CenterCenter, CenterRight
            _ => GetCenterAlignedBaseLine(metrics, rect.MidY)
        };
    }
    
    /// <summary>
    /// For top alignment the baseline is position + |Ascent|.
    /// </summary>
    /// <param name="y">the origin is at y</param>
    private static float GetTopAlignedBaseLine(SKFont font, float y)
    {
        return GetTopAlignedBaseLine(font.Metrics, y);
    }
 
    /// <summary>
    /// Skia's Ascent is negative, so subtracting it moves down: y=10 with Ascent=-9.3 gives a
    /// baseline of 19.3.
    /// </summary>
    private static float GetTopAlignedBaseLine(SKFontMetrics fontMetrics, float y)
    {
        return y - fontMetrics.Ascent;
    }
 
    /// <summary>
    /// For bottom alignment the base line is position - |Descent|.
    /// </summary>
    /// <param name="y">the origin is at y</param>
    private static float GetBottomAlignedBaseLine(SKFont font, float y)
    {
        var baseline = GetBottomAlignedBaseLine(font.Metrics, y);
        return baseline;
    }
 
    /// <summary>
    /// Descent is positive in Skia, so the baseline sits above y: y=50 with Descent=2.4 gives 47.6.
    /// </summary>
    private static float GetBottomAlignedBaseLine(SKFontMetrics fontMetrics, float y)
    {
        return y - fontMetrics.Descent;
    }

    private static float GetCenterAlignedBaseLine(SKFont font, float y)
    {
        return GetCenterAlignedBaseLine(font.Metrics, y);
    }
    
    /// <summary>
    /// Places the midpoint between the ascent and descent lines on y. With Ascent=-9 and Descent=3
    /// the height is 12 and half of it is 6, so the baseline is y-6+9, which is y+3.
    /// </summary>
    private static float GetCenterAlignedBaseLine(SKFontMetrics fontMetrics, float y)
    {
        var height = fontMetrics.Descent - fontMetrics.Ascent;
        var centerBelowBaseline = height / 2;
        return y - centerBelowBaseline - fontMetrics.Ascent;
    }
}
