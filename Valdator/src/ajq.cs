/*
 * Declares the palette that renderers draw with: shared colour and font constants, plus factory
 * methods that turn a colour, a width or a two-point element into paints, strokes, brushes and
 * text styles. Alongside it, a helper reads an embedded text resource into a string on first use
 * and reuses it afterwards.
 */
using Valdator.Drawing;
using Valdator.Ixdevik.Model;

public interface IRenderPalette
{
    public static readonly Color DefaultStroke = Color.Black;

    public static readonly Color DangerStroke = Color.FromArgb(255, 0, 1, 62);
    public static readonly Color DangerGlow = Color.FromArgb(80, 255, 0, 0);
    public static readonly Color FillBase = Color.CornflowerBlue;
    public static readonly Color FillTranslucent = Color.FromArgb(128, Color.CornflowerBlue);
    public static readonly Color HighlightStroke = Color.WhiteSmoke;
    public static readonly Color ShadowStroke = Color.LightGray;
    public static readonly Color ShadowFill = Color.FromArgb(180, Color.DarkOrange);
    public static readonly Color WarmAccent = Color.FromArgb(255, 253, 163, 53);
    public static readonly Color NeutralFill = Color.DarkOrange;
    public static readonly Color WarmHighlight = Color.FromArgb(255, 255, 198, 128);
    public static readonly Color CoolFill = Color.FromArgb(255, 214, 220, 228);
    public static readonly Color PaleFill = Color.FromArgb(255, 239, 241, 245);
    public static readonly Color PrimaryFill = Color.Black;

    /// <summary>
    /// One semicolon-separated list of font family names backs all four text style strings.
    /// </summary>
    public static readonly string TextStyleOne = "calibri;arial;helvetica;geneva;sans-serif";
    /// <summary>
    /// Static fields initialize in textual order, so this interpolation sees TextStyleOne only
    /// because it is declared above; placed higher it would read null and yield an empty string.
    /// </summary>
    public static readonly string TextStyleTwo = $"{TextStyleOne}";
    /// <summary>
    /// Three and Four copy TextStyleTwo, so all four strings end up equal.
    /// </summary>
    public static readonly string TextStyleThree = $"{TextStyleTwo}";
    public static readonly string TextStyleFour = $"{TextStyleTwo}";

    /// <summary>
    /// The renderers in this document call only FillPaint, LinePaint, SolidBrush and BodyShape
    /// directly, passing the node colour and the print flag.
    /// </summary>
    StrokeStyle BrushWithAlpha(Color color, float value);
    Brush2 SolidBrush(Color color);
    BrushHandle HandleBrush(Color color);
    TextFont CreateLabel(string fontName, float size);
    TextFont CreateLabel(IDrawingContext canvas, string fontName, float size, bool isPrint);
    TextFont CreateCaption(IDrawingContext canvas, string fontName, float size, bool isPrint);
    Brush2 DefaultTransform();
    /// <summary>
    /// The TwoPointGrondplanElement overloads build a style for one element; the Nullable versions
    /// take Color? where their twins take Color, and what a null colour yields is left to each
    /// implementation.
    /// </summary>
    BrushHandle OutlineForTwoPoint(Color? color, TwoPointGrondplanElement element);
    BrushHandle DashedOutlineForTwoPoint(Color? color, TwoPointGrondplanElement element);
    TextStyle TitleShape(IDrawingContext canvas, bool isPrint);
    TextStyle FillShape(IDrawingContext canvas, bool isPrint);
    TextStyle StrokeShape(IDrawingContext canvas, bool isPrint);
    TextStyle BodyShape(IDrawingContext canvas, bool isPrint);
    TextStyle SmallShape(IDrawingContext canvas, bool isPrint);
    TextStyle ArcShape(IDrawingContext canvas, bool isPrint, float size);
    TextStyle SectorShape(IDrawingContext canvas, bool isPrint, float size);
    TextStyle RingShape(IDrawingContext canvas, bool isPrint, float size);
    IStyleProvider StrokePaint(Color color);
    StrokeStyle ThinStroke(Color color);
    IStyleProvider LinePaint(Color color);
    StrokeStyle BrushWithWidth(Color color, float value);
    StrokeStyle BrushWithOpacity(Color color, float value);
    StrokeStyle LightBrush(Color color);
    StrokeStyle DarkBrush(Color color);
    IStyleProvider FillPaint(Color color);
    StrokeStyle AccentBrush(Color color);
    StrokeStyle MutedBrush(Color color);
    IStyleProvider OutlinePaint(Color color);
    StrokeStyle ScaledBrush(Color color, float value);
    StrokeStyle FadedBrush(Color color, float value);
    IStyleProvider ThinPaint(Color color);
    StrokeStyle BrushForWidth(float value);
    StrokeStyle BrushForSize(float value);
    BrushHandle DefaultOutline();
    StrokeStyle BrushForScale(float value);
    BrushHandle AltOutline();
    IStyleProvider PaintForWidth(float value);
    IStyleProvider PaintForSize(float value);
    IStyleProvider PaintForLevel(float value);
    BrushHandle BaseOutline();
    TextFont CreateCaptionSized(IDrawingContext canvas, float size);
    TextStyle ProgressShape(IDrawingContext canvas, bool isPrint, float size);
    IStyleProvider PaintForSegment(Color color, TwoPointGrondplanElement element);
    IStyleProvider NullablePaintForSegment(Color? color, TwoPointGrondplanElement element);
    IStyleProvider NullableLinePaintForSegment(Color? color, TwoPointGrondplanElement element);
    IStyleProvider LinePaintForSegment(Color color, TwoPointGrondplanElement element);
    IStyleProvider DashPaintForSegment(Color color, TwoPointGrondplanElement element);
    IStyleProvider GlowPaint(Color color);
    IStyleProvider HighlightPaint(Color color);
    StrokeStyle BrushForSegment(Color color, TwoPointGrondplanElement element, float value);
    IStyleProvider PaintForSegmentWidth(Color color, TwoPointGrondplanElement element, float value);
    BrushHandle OutlineForSegment(Color color, TwoPointGrondplanElement element);
    IStyleProvider ShadowPaint(Color color);
    IStyleProvider PaintWithOpacity(Color color, float value);
    IStyleProvider PaintForEdge(Color color, TwoPointGrondplanElement element);
    IStyleProvider PaintForArrow(Color color, TwoPointGrondplanElement element);
    IStyleProvider NullablePaintForEdge(Color? color, TwoPointGrondplanElement element);
    IStyleProvider NullablePaintForArrow(Color? color, TwoPointGrondplanElement element);
    IStyleProvider PaintForHandle(Color color, TwoPointGrondplanElement element);
    IStyleProvider NullablePaintForHandle(Color? color, TwoPointGrondplanElement element);
    StrokeStyle BrushForHandle(Color color);
    BrushHandle OutlineForHandle(Color color);
    IStyleProvider PaintForLine(Color color, Lijn line);
    StrokeStyle DefaultBrush();
    StrokeStyle BrushForRadius(float value);
    StrokeStyle EmptyBrush();
    BrushHandle EmptyOutline();
}

public static class EmbeddedTextResource
{
    /// <summary>
    /// Null until the first GetEmbeddedText call; after that it holds the loaded text for the rest
    /// of the process.
    /// </summary>
    private static string? _embeddedText = null;

    /// <summary>
    /// The embedded text resource, loaded once.
    /// </summary>
    public static string GetEmbeddedText()
    {
        // The null-coalescing assignment loads only while the field is null; no lock is taken, so
        // concurrent first calls can each run LoadEmbeddedText, all reading the same resource.
        return _embeddedText ?? (_embeddedText = LoadEmbeddedText());
    }

    private static string LoadEmbeddedText()
    {
        var assembly = typeof(EmbeddedTextResource).Assembly;
        // GetManifestResourceStream returns null for an unknown name, which is turned here into an
        // InvalidOperationException naming the resource and the assembly.
        using var stream = assembly.GetManifestResourceStream("ixdevik.dat") ?? throw new InvalidOperationException($"Could not load manifest resource stream for {"ixdevik.dat"} in assembly {assembly.FullName}.");
        // The reader decodes as UTF-8 but still follows a byte order mark if one is present;
        // reader and stream are both disposed when the method returns.
        using var reader = new StreamReader(stream, System.Text.Encoding.UTF8);
        return reader.ReadToEnd();
    }
}
