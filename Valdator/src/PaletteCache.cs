/*
 * Supplies the pens, brushes and text styles that renderers ask for, building them through an
 * IBrushFactory. Solid brushes, fonts and four pen families are cached in static dictionaries that
 * every instance shares; the other methods create a fresh object on each call. Font sizes are
 * multiplied by a scale factor: a fixed value when the hover effect is off, otherwise the
 * factory's DPI scale. A change in the measured scale empties the font caches. Pen caches are
 * keyed by colour first, then by width.
 */
using Valdator.Drawing;
using Valdator.Ixdevik.Model;
using System;
using System.Collections.Generic;

public sealed class PaletteCache : IRenderPalette
{
    private IBrushFactory resources;
    /// <summary>
    /// Black text brush, set once by the constructor and returned by DefaultTransform.
    /// </summary>
    private Brush2 tekst_zwart;
    public PaletteCache(IBrushFactory resources)
    {
        this.resources = resources;

        // Because this goes through SolidBrush, the black brush also lands in the shared brush
        // cache.
        SetDefaultTransform(SolidBrush(Valdator.Drawing.Color.Black));
    }
    public Brush2 DefaultTransform()
    {
        return tekst_zwart;
    }
    private void SetDefaultTransform(Brush2 value)
    {
        tekst_zwart = value;
    }
    public Brush2 SolidBrush(Valdator.Drawing.Color kleur)
    {
        // cache_TextPens is static, so the factory of whichever instance first asks for a colour
        // creates its brush, and every later instance gets that same object back. HandleBrush
        // below makes a new handle on every call.
        if (!cache_TextPens.ContainsKey(kleur))
        {
            var pen = resources.CreateBrushHandle(kleur);
            cache_TextPens.Add(kleur, pen);
        }
        return cache_TextPens[kleur];
    }
    public BrushHandle HandleBrush(Valdator.Drawing.Color kleur)
    {
        return resources.CreateBrushHandle(kleur);
    }
    #region Text/Font

    // fontsizecache toegevoegd, omcreeren font is duur
    private static Dictionary<float, TextStyle> textFontCache = new Dictionary<float, TextStyle>();
    private static Dictionary<float, TextStyle> lightFontCache = new Dictionary<float, TextStyle>();
    private static Dictionary<float, TextStyle> boldFontCache = new Dictionary<float, TextStyle>();
    /// <summary>
    /// The scale the font caches were filled at. NaN compares unequal to every value, so the first
    /// call with the hover effect on records the scale.
    /// </summary>
    private static float fontCacheSchaal = float.NaN;

    /// <summary>
    /// Nothing in this class removes entries from these pen caches, so each distinct colour and
    /// width stays for the life of the process.
    /// </summary>
    private static Dictionary<Valdator.Drawing.Color, Dictionary<float, IStyleProvider>> outlinePenCache = new Dictionary<Valdator.Drawing.Color, Dictionary<float, IStyleProvider>>();
    private static Dictionary<Valdator.Drawing.Color, Dictionary<float, IStyleProvider>> altOutlinePenCache = new Dictionary<Valdator.Drawing.Color, Dictionary<float, IStyleProvider>>();
    private static Dictionary<Valdator.Drawing.Color, Dictionary<float, IStyleProvider>> highlightPenCache = new Dictionary<Valdator.Drawing.Color, Dictionary<float, IStyleProvider>>();
    private static Dictionary<Valdator.Drawing.Color, Dictionary<float, IStyleProvider>> shadowPenCache = new Dictionary<Valdator.Drawing.Color, Dictionary<float, IStyleProvider>>();

    // textpen chache toegevoegd, omcreeren pen duur
    private static Dictionary<Valdator.Drawing.Color, Brush2> cache_TextPens = new Dictionary<Valdator.Drawing.Color, Brush2>();

    /// <summary>
    /// With the hover effect off, the factor is fixed at 0.96. Otherwise it is the factory's DPI
    /// scale for the drawing context.
    /// </summary>
    private float SchaalOpdracht(IDrawingContext d, bool geenHoverEffect)
    {
        if (geenHoverEffect) return 0.96f;

        float schaalOpdrachtToepassen = resources.GetDpiScale(d);

        return schaalOpdrachtToepassen;

    }

    /// <summary>
    /// Schaalt de opgegeven breedte op basis van de toestand van de editor.
    /// </summary>
    private float ScaledSize(IDrawingContext d, bool geenHoverEffect, float benodigdeDikte)
    {
        float som = this.SchaalOpdracht(d, geenHoverEffect);

        float sR = benodigdeDikte * som;

        return sR;
    }

    private TextStyle GetCachedFont(IDictionary<float, TextStyle> cache, IDrawingContext d, string fontNaam, float benodigdeDikte, bool geenHoverEffect, Func<string, float, TextStyle> maakFont)
    {
        float schaal = this.SchaalOpdracht(d, geenHoverEffect);
        // Only a call with the hover effect on can clear the caches. Example: at DPI scale 1.25, a
        // BodyShape request for 2 is stored under 2.5. When the scale becomes 1.5, all three font
        // caches are emptied and the same request is stored under 3. With the hover effect off,
        // the size is benodigdeDikte * 0.96 and fontCacheSchaal is left alone.
        if (!geenHoverEffect && schaal != fontCacheSchaal)
        {
            textFontCache.Clear();
            lightFontCache.Clear();
            boldFontCache.Clear();
            fontCacheSchaal = schaal;
        }
        float grootte = benodigdeDikte * schaal;

        // Float keys match only on exact equality. A change in the measured scale factor empties
        // the font caches, so entries of earlier zoom levels are not kept.
        if (cache.ContainsKey(grootte)) return cache[grootte];

        var font = maakFont.Invoke(fontNaam, grootte);
        cache.Add(grootte, font);
        return font;
    }

    private TextStyle GetTextStyle(IDrawingContext d, bool geenHoverEffect, float benodigdeDikte)
    {
        Func<string, float, TextStyle> maakFont = resources.CreateFontFromName;
        return GetCachedFont(textFontCache, d, IRenderPalette.TextStyleOne, benodigdeDikte, geenHoverEffect, maakFont);
    }
    private TextStyle GetBoldTextStyle(IDrawingContext d, bool geenHoverEffect, float benodigdeDikte)
    {
        // The bold and italic variants have their own caches, so one size can be stored in all
        // three without clashing.
        Func<string, float, TextStyle> maakFont = resources.CreateFontBold;
        return GetCachedFont(boldFontCache, d, IRenderPalette.TextStyleOne, benodigdeDikte, geenHoverEffect, maakFont);
    }
    private TextStyle GetLightTextStyle(IDrawingContext d, bool geenHoverEffect, float benodigdeDikte)
    {
        Func<string, float, TextStyle> maakFont = resources.CreateFontItalic;
        return GetCachedFont(lightFontCache, d, IRenderPalette.TextStyleOne, benodigdeDikte, geenHoverEffect, maakFont);
    }

    /// <summary>
    /// Neither CreateLabel overload nor CreateCaption caches. This overload uses grootte as given;
    /// the other two multiply by the scale factor.
    /// </summary>
    public TextFont CreateLabel(string fontNaam, float grootte)
    {
        return resources.CreateFontFromName(fontNaam, grootte);
    }
    public TextFont CreateLabel(IDrawingContext d, string fontNaam, float benodigdeDikte, bool geenHoverEffect)
    {
        float gu = this.ScaledSize(d, geenHoverEffect, benodigdeDikte);
        return resources.CreateFontFromName(fontNaam, gu);
    }
    public TextFont CreateCaption(IDrawingContext d, string fontNaam, float benodigdeDikte, bool geenHoverEffect)
    {
        float gu = this.ScaledSize(d, geenHoverEffect, benodigdeDikte);
        return resources.CreateFontBold(fontNaam, gu);
    }
    public TextStyle TitleShape(IDrawingContext d, bool geenHoverEffect)
    {
        // TitleShape and StrokeShape both ask the same cache for size 1.5, so at one scale they
        // return the same TextStyle object.
        return GetTextStyle(d, geenHoverEffect, 1.5f);
    }
    public TextStyle FillShape(IDrawingContext d, bool geenHoverEffect)
    {
        return GetTextStyle(d, geenHoverEffect, 1f);
    }
    public TextStyle StrokeShape(IDrawingContext d, bool geenHoverEffect)
    {
        return GetTextStyle(d, geenHoverEffect, 1.5f);
    }
    public TextStyle BodyShape(IDrawingContext d, bool geenHoverEffect)
    {
        return GetTextStyle(d, geenHoverEffect, 2f);
    }
    public TextStyle SmallShape(IDrawingContext d, bool geenHoverEffect)
    {
        return GetBoldTextStyle(d, geenHoverEffect, 2f);
    }
    /// <summary>
    /// ArcShape takes its style from the italic factory method and lightFontCache; grootte is
    /// scaled like the fixed sizes.
    /// </summary>
    public TextStyle ArcShape(IDrawingContext d, bool geenHoverEffect, float grootte)
    {
        return GetLightTextStyle(d, geenHoverEffect, grootte);
    }
    public TextStyle SectorShape(IDrawingContext d, bool geenHoverEffect, float grootte)
    {
        return GetTextStyle(d, geenHoverEffect, grootte);
    }
    public TextStyle RingShape(IDrawingContext d, bool geenHoverEffect, float grootte)
    {
        return GetBoldTextStyle(d, geenHoverEffect, grootte);
    }

    #endregion
    #region Pens (lijnen)

    public StrokeStyle BrushWithAlpha(Valdator.Drawing.Color k, float dikte)
    {
        return resources.CreatePen(k, dikte);
    }

    /// <summary>
    /// Finds the dictionary for the colour, adding an empty one if it is missing, then the pen for
    /// that exact width, creating it with maakPen on a miss. Within one cache, the same colour and
    /// width return the same pen object.
    /// </summary>
    private IStyleProvider GetCachedPen(Dictionary<Valdator.Drawing.Color, Dictionary<float, IStyleProvider>> cache, Valdator.Drawing.Color k, float dikte, Func<Valdator.Drawing.Color, float, IStyleProvider> maakPen)
    {
        Dictionary<float, IStyleProvider> perDikte;
        if (!cache.TryGetValue(k, out perDikte))
        {
            perDikte = new Dictionary<float, IStyleProvider>();
            cache.Add(k, perDikte);
        }
        IStyleProvider pen;
        if (!perDikte.TryGetValue(dikte, out pen))
        {
            pen = maakPen.Invoke(k, dikte);
            perDikte.Add(dikte, pen);
        }
        return pen;
    }
    private IStyleProvider OutlinePen(Valdator.Drawing.Color k, float dikte)
    {
        Func<Valdator.Drawing.Color, float, IStyleProvider> maakPen = resources.CreatePenRoundRound;
        return GetCachedPen(outlinePenCache, k, dikte, maakPen);
    }
    private IStyleProvider AltOutlinePen(Valdator.Drawing.Color k, float dikte)
    {
        Func<Valdator.Drawing.Color, float, IStyleProvider> maakPen = resources.CreatePenRoundRound;
        // Uses the same factory method as OutlinePen but a separate cache, so ThinPaint and
        // LinePaint return different objects for the same colour at width 0.25.
        return GetCachedPen(altOutlinePenCache, k, dikte, maakPen);
    }
    private IStyleProvider HighlightPen(Valdator.Drawing.Color k, float dikte)
    {
        Func<Valdator.Drawing.Color, float, IStyleProvider> maakPen = resources.CreatePenRoundFlat;
        return GetCachedPen(highlightPenCache, k, dikte, maakPen);
    }
    private IStyleProvider ShadowPen(Valdator.Drawing.Color k, float dikte)
    {
        Func<Valdator.Drawing.Color, float, IStyleProvider> maakPen = resources.CreatePenFlatFlat;
        return GetCachedPen(shadowPenCache, k, dikte, maakPen);
    }

    /// <summary>
    /// StrokePaint is cached at width 0.1, while ThinStroke builds an uncached pen of the same
    /// width on every call.
    /// </summary>
    public IStyleProvider StrokePaint(Valdator.Drawing.Color k)
    {
        return this.OutlinePen(k, 0.1f);
    }
    public StrokeStyle ThinStroke(Valdator.Drawing.Color k)
    {
        return resources.CreatePen(k, 0.1f);
    }
    public IStyleProvider LinePaint(Valdator.Drawing.Color k)
    {
        return this.OutlinePen(k, 0.25f);
    }
    /// <summary>
    /// Widths divided by schaal shrink as schaal grows: 0.25 / 2 gives 0.125. BrushWithOpacity is
    /// the dashed form of the same width, and neither is cached.
    /// </summary>
    public StrokeStyle BrushWithWidth(Valdator.Drawing.Color k, float schaal)
    {
        return resources.CreatePen(k, 0.25f / schaal);
    }
    public StrokeStyle BrushWithOpacity(Valdator.Drawing.Color k, float schaal)
    {
        return resources.CreatePenDashed(k, 0.25f / schaal);
    }
    public StrokeStyle LightBrush(Valdator.Drawing.Color k)
    {
        return resources.CreatePen(k, 0.25f);
    }
    public StrokeStyle DarkBrush(Valdator.Drawing.Color k)
    {
        return resources.CreatePenDashed(k, 0.25f);
    }
    public IStyleProvider FillPaint(Valdator.Drawing.Color k)
    {
        return this.OutlinePen(k, 0.35f);
    }
    public StrokeStyle AccentBrush(Valdator.Drawing.Color k)
    {
        return resources.CreatePen(k, 0.35f);
    }
    public StrokeStyle MutedBrush(Valdator.Drawing.Color k)
    {
        return resources.CreatePenDashed(k, 0.35f);
    }
    public IStyleProvider OutlinePaint(Valdator.Drawing.Color k)
    {
        return this.OutlinePen(k, 0.7f);
    }
    public StrokeStyle ScaledBrush(Valdator.Drawing.Color k, float schaal)
    {
        return resources.CreatePen(k, 1.5f / schaal);
    }
    public StrokeStyle FadedBrush(Valdator.Drawing.Color k, float schaal)
    {
        return resources.CreatePenDashed(k, 1.5f / schaal);
    }
    public IStyleProvider ThinPaint(Valdator.Drawing.Color k)
    {
        return this.AltOutlinePen(k, 0.25f);
    }
    public StrokeStyle BrushForWidth(float schaal)
    {
        return resources.CreatePenDashed(IRenderPalette.FillBase, 2f / schaal);
    }
    public StrokeStyle BrushForSize(float schaal)
    {
        return resources.CreatePen(IRenderPalette.FillBase, 2f / schaal);
    }
    public BrushHandle DefaultOutline()
    {
        return resources.CreateBrushHandle(IRenderPalette.ShadowFill);
    }
    public StrokeStyle BrushForScale(float schaal)
    {
        // 6 / schaal * 0.4 reduces to 2.4 / schaal, so schaal 3 gives width 0.8.
        float sqsDkt = 6f / schaal;
        return resources.CreatePen(IRenderPalette.ShadowFill, sqsDkt * 0.4f);
    }
    public BrushHandle AltOutline()
    {
        return resources.CreateBrushHandle(IRenderPalette.HighlightStroke);
    }
    public IStyleProvider PaintForWidth(float schaal)
    {
        // The width follows the inverse of the scale: schaal 4 gives 0.25. Each call creates a
        // new pen.
        return resources.CreatePenRoundRound(IRenderPalette.ShadowStroke, 1f / schaal);
    }
    public IStyleProvider PaintForSize(float schaal)
    {
        // Same colour as PaintForWidth at 2 / schaal, and PaintForLevel uses 4 / schaal; all three
        // are uncached.
        return resources.CreatePenRoundRound(IRenderPalette.ShadowStroke, 2f / schaal);
    }
    public IStyleProvider PaintForLevel(float schaal)
    {
        return resources.CreatePenRoundRound(IRenderPalette.ShadowStroke, 4f / schaal);
    }
    public BrushHandle BaseOutline()
    {
        return resources.CreateBrushHandle(IRenderPalette.ShadowStroke);
    }
    /// <summary>
    /// maakt font bij rasterpunten
    /// </summary>
    /// <param name="d"></param>
    /// <param name="schaal"></param>
    /// <returns></returns>
    public TextFont CreateCaptionSized(IDrawingContext d, float schaal)
    {
        float sqsDkt = 10f / schaal;
        // Passing false makes ScaledSize multiply by the factory's DPI scale: schaal 5 at DPI
        // scale 1.25 gives 2 * 1.25 = 2.5. The font is not cached.
        float f = this.ScaledSize(d, false, sqsDkt);
        return resources.CreateFontFromName(IRenderPalette.TextStyleOne, f);
    }
    public TextStyle ProgressShape(IDrawingContext d, bool geenHoverEffect, float grootte)
    {
        return GetTextStyle(d, geenHoverEffect, grootte);
    }
    #endregion
    #region Pen den bron elementen

    public IStyleProvider PaintForSegment(Valdator.Drawing.Color k, TwoPointGrondplanElement den)
    {
        return this.OutlinePen(k, den.Breedte);
    }
    public IStyleProvider NullablePaintForSegment(Valdator.Drawing.Color? k, TwoPointGrondplanElement den)
    {
        // A null colour falls back to a fixed opaque grey. The width is Breedte minus 50, so
        // Breedte 150 gives a cached pen of width 100, and each distinct Breedte adds a cache
        // entry.
        return this.OutlinePen(k ?? Valdator.Drawing.Color.FromArgb(255, 192, 192, 192), den.Breedte - 50f);
    }
    public IStyleProvider NullableLinePaintForSegment(Valdator.Drawing.Color? k, TwoPointGrondplanElement den)
    {
        return this.HighlightPen(k ?? Valdator.Drawing.Color.FromArgb(255, 192, 192, 192), den.Breedte - 50f);
    }
    public IStyleProvider LinePaintForSegment(Valdator.Drawing.Color k, TwoPointGrondplanElement den)
    {
        return this.HighlightPen(k, den.Breedte);
    }
    public IStyleProvider DashPaintForSegment(Valdator.Drawing.Color k, TwoPointGrondplanElement den)
    {
        // The element plays no part here; the width is fixed at 25.
        return this.ShadowPen(k, 25f);
    }
    public IStyleProvider GlowPaint(Valdator.Drawing.Color k)
    {
        // GlowPaint and ShadowPaint both use OutlinePen at width 50, so they return the same
        // cached object for one colour. PaintForEdge and PaintForHandle share width 10 in the same
        // way.
        return this.OutlinePen(k, 50f);
    }
    public IStyleProvider HighlightPaint(Valdator.Drawing.Color k)
    {
        return this.OutlinePen(k, 15f);
    }
    public StrokeStyle BrushForSegment(Valdator.Drawing.Color k, TwoPointGrondplanElement den, float schaal)
    {
        float sqsDkt = 1.5f / schaal;
        // Dotted pen at 1.5 / schaal; den is not used.
        return resources.CreatePenRoundRoundDotted(k, sqsDkt);
    }
    public IStyleProvider PaintForSegmentWidth(Valdator.Drawing.Color k, TwoPointGrondplanElement den, float schaal)
    {
        float sqsDkt = 2f / schaal;
        return resources.CreatePenRoundRound(k, sqsDkt);
    }
    public BrushHandle OutlineForSegment(Valdator.Drawing.Color k, TwoPointGrondplanElement den)
    {
        // Alpha 35 with the RGB of k gives a translucent fill; a new handle is created on each
        // call.
        return resources.CreateBrushHandle(Valdator.Drawing.Color.FromArgb(35, k));
    }
    public IStyleProvider ShadowPaint(Valdator.Drawing.Color k)
    {
        return this.OutlinePen(k, 50f);
    }
    public IStyleProvider PaintWithOpacity(Valdator.Drawing.Color k, float schaal)
    {
        // A schaal of zero or below counts as 1, which avoids a division by zero: 0 gives width
        // 0.25, and 4 gives 0.0625.
        if (schaal <= 0f)
        {
            schaal = 1f;
        }
        float dikte = 0.25f / schaal;
        return resources.CreatePenRoundRound(k, dikte);
    }
    public IStyleProvider PaintForEdge(Valdator.Drawing.Color k, TwoPointGrondplanElement den)
    {
        float sqsDkt = 10f;
        return this.OutlinePen(k, sqsDkt);
    }
    public BrushHandle DashedOutlineForTwoPoint(Valdator.Drawing.Color? k, TwoPointGrondplanElement den)
    {
        // A null colour becomes opaque white.
        return resources.CreateBrushHandle(k ?? Valdator.Drawing.Color.FromArgb(255, 255, 255, 255));
    }
    public IStyleProvider PaintForArrow(Valdator.Drawing.Color k, TwoPointGrondplanElement den)
    {
        // Two thirds of Breedte: 150 gives 100. NullablePaintForEdge subtracts a further 35 (65
        // for 150), and NullablePaintForArrow uses Breedte * 1.3 (195 for 150).
        return this.ShadowPen(k, 2f * den.Breedte / 3f);
    }
    public IStyleProvider NullablePaintForEdge(Valdator.Drawing.Color? k, TwoPointGrondplanElement den)
    {
        return this.ShadowPen(k ?? Valdator.Drawing.Color.FromArgb(255, 255, 255, 255), 2f * den.Breedte / 3f - 35f);
    }
    public IStyleProvider NullablePaintForArrow(Valdator.Drawing.Color? k, TwoPointGrondplanElement den)
    {
        return this.ShadowPen(k ?? Valdator.Drawing.Color.FromArgb(255, 255, 255, 255), den.Breedte * 1.3f);
    }
    public BrushHandle OutlineForTwoPoint(Valdator.Drawing.Color? k, TwoPointGrondplanElement den)
    {
        return resources.CreateBrushHandle(k ?? Valdator.Drawing.Color.FromArgb(255, 255, 255, 255));
    }
    public IStyleProvider PaintForHandle(Valdator.Drawing.Color k, TwoPointGrondplanElement den)
    {
        return this.OutlinePen(k, 10f);
    }
    public IStyleProvider NullablePaintForHandle(Valdator.Drawing.Color? k, TwoPointGrondplanElement den)
    {
        // A null colour becomes opaque white; the width is the full Breedte, cached in the shadow
        // pen cache.
        return this.ShadowPen(k ?? Valdator.Drawing.Color.FromArgb(255, 255, 255, 255), den.Breedte);
    }
    public StrokeStyle BrushForHandle(Valdator.Drawing.Color k)
    {
        return resources.CreatePen(k, 5f);
    }
    public BrushHandle OutlineForHandle(Valdator.Drawing.Color k)
    {
        return resources.CreateBrushHandle(k);
    }
    public IStyleProvider PaintForLine(Valdator.Drawing.Color k, Lijn den)
    {
        // The line width is divided by its print scale, so Lijndikte 20 at PrintScale 100 gives a
        // cached pen of width 0.2.
        float qx = den.Lijndikte / den.PrintScale;
        return this.OutlinePen(k, qx);
    }
    public StrokeStyle DefaultBrush()
    {
        return resources.CreatePen(Valdator.Drawing.Color.Silver, 0.1f);
    }
    public StrokeStyle BrushForRadius(float schaal)
    {
        // Inset pen whose width shrinks with schaal: schaal 2 gives 0.35.
        return resources.CreatePenInset(IRenderPalette.WarmAccent, 0.7f / schaal);
    }
    public StrokeStyle EmptyBrush()
    {
        return resources.CreatePen(IRenderPalette.DangerGlow, 0.25f);
    }
    public BrushHandle EmptyOutline()
    {
        return resources.CreateBrushHandle(IRenderPalette.DangerGlow);
    }
    #endregion
}
