/*
 * Hands out fonts, pens and brushes built through the injected IDrawingResourceFactory. Create
 * methods pass straight to the factory and store nothing, so each result belongs to its caller.
 * GetSolidBrush and the helpers GetCachedPen and GetScaledCachedFont reuse objects kept in static
 * dictionaries, which every instance shares. Most pen methods only choose a width: a fixed value,
 * a value divided by the zoom scale so the stroke keeps its on-screen width, or a value derived
 * from an element's Breedte. Font sizes are multiplied by the screen DPI scale, or by a fixed 0.96
 * for printing.
 */
using System;
using System.Collections.Generic;
using Valdator.Drawing;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik
{
    public partial class DrawingResources : IDrawingResources
    {
        // keyed by fontsize
        private static Dictionary<float, IFont> FontMaat = new();
        private static Dictionary<float, IFont> FontNodeBold = new();
        private static Dictionary<float, IFont> FontNodeRegular = new();
        private static Dictionary<float, IFont> FontNodeSmall = new();
        private static Dictionary<float, IFont> FontNodeTiny = new();

        private static Dictionary<Color, Dictionary<float, IPen>> PenExtraThickColor = new();
        private static Dictionary<Color, Dictionary<float, IPen>> PenThickColor = new();
        private static Dictionary<Color, Dictionary<float, IPen>> PenMediumColor = new();
        private static Dictionary<Color, Dictionary<float, IPen>> PenThinColor = new();

        private static Dictionary<Color, IBrush> SolidBrushColor = new();

        /// <summary>
        /// Used on every cache miss and every Create call, so it must be set before the constructor
        /// asks GetSolidBrush for the default brush.
        /// </summary>
        private readonly IDrawingResourceFactory _drawingResourceFactory;
        private IBrush _grondplanBrush;

        /// <summary>
        /// The factory is assigned first because GetSolidBrush may call it. The default brush comes
        /// from the shared cache, so a black brush cached earlier, possibly by another instance, is
        /// reused.
        /// </summary>
        public DrawingResources(IDrawingResourceFactory drawingResourceFactory)
        {
            _drawingResourceFactory = drawingResourceFactory;
            SetGrondplanBrush(GetSolidBrush(Color.Black));
        }

        public IBrush DefaultGrondplanBrush => _grondplanBrush;

        private void SetGrondplanBrush(IBrush brush)
        {
            _grondplanBrush = brush;
        }

        /// <summary>
        /// The first call for a color creates the brush and stores it in the static dictionary.
        /// Later calls, from any instance, return that same object, so all callers share it.
        /// </summary>
        public IBrush GetSolidBrush(Color color)
        {
            if (!SolidBrushColor.ContainsKey(color))
            {
                var brush = _drawingResourceFactory.CreateSolidBrush(color);
                SolidBrushColor.Add(color, brush);
            }

            return SolidBrushColor[color];
        }

        /// <summary>
        /// Nothing is cached here; each call yields a separate brush.
        /// </summary>
        public IBrushDisposable CreateSolidBrush(Color color)
        {
            return _drawingResourceFactory.CreateSolidBrush(color);
        }

        /// <summary>
        /// Printing ignores the graphics DPI and uses a fixed 0.96; on screen the factory reports
        /// the scale for the given graphics.
        /// </summary>
        private float GetScaleForTarget(IGraphics graphics, bool printer)
        {
            if (printer)
            {
                return 0.96f;
            }

            return _drawingResourceFactory.GetDpiScale(graphics);
        }

        /// <summary>
        /// Size 2.0 with a screen DPI scale of 1.5 gives 3.0; the same size printed gives 1.92.
        /// </summary>
        private float ScaleFontSize(IGraphics graphics, bool printer, float size)
        {
            float scale = GetScaleForTarget(graphics, printer);
            return size * scale;
        }

        /// <summary>
        /// The key is the scaled size alone, so one base size gets separate entries at different
        /// DPI scales. Family and createFont are used only when a size is first seen; later calls
        /// with that size get the stored font whatever family they name.
        /// </summary>
        private IFont GetScaledCachedFont(IDictionary<float, IFont> cache, IGraphics graphics, string family, float size, bool printer, Func<string, float, IFont> createFont)
        {
            float scaled = ScaleFontSize(graphics, printer, size);

            if (cache.ContainsKey(scaled))
            {
                return cache[scaled];
            }

            var font = createFont.Invoke(family, scaled);
            cache.Add(scaled, font);
            return font;
        }

        public IFontDisposable CreateFont(string family, float emSize)
        {
            return _drawingResourceFactory.CreateFont(family, emSize);
        }

        /// <summary>
        /// Scaled like the cached fonts but returned fresh, without touching any cache.
        /// </summary>
        public IFontDisposable CreateFont(IGraphics g, string family, float emSize, bool printer)
        {
            float scaled = ScaleFontSize(g, printer, emSize);
            return _drawingResourceFactory.CreateFont(family, scaled);
        }

        public IFontDisposable CreateBoldFont(IGraphics g, string family, float emSize, bool printer)
        {
            float scaled = ScaleFontSize(g, printer, emSize);
            return _drawingResourceFactory.CreateBoldFont(family, scaled);
        }

        /// <summary>
        /// Uses the same 1.5 size as GetSmallNodeFont, so both call GetRegularFont with identical
        /// arguments.
        /// </summary>
        public IFont GetSubscriptNodeFont(IGraphics g, bool printer)
        {
            float size = 1.5f;
            return GetRegularFont(g, printer, size);
        }

        public IFont GetTinyNodeFont(IGraphics g, bool printer)
        {
            float size = 1f;
            return GetRegularFont(g, printer, size);
        }

        public IFont GetSmallNodeFont(IGraphics g, bool printer)
        {
            float size = 1.5f;
            return GetRegularFont(g, printer, size);
        }

        public IFont GetRegularNodeFont(IGraphics g, bool printer)
        {
            float size = 2.0f;
            return GetRegularFont(g, printer, size);
        }

        public IFont GetBoldNodeFont(IGraphics g, bool printer)
        {
            float size = 2.0f;
            return GetBoldFont(g, printer, size);
        }

        public IFont GetItalicNodeFont(IGraphics g, bool printer, float size)
        {
            return GetItalicFont(g, printer, size);
        }

        public IFont GetMaatFont(IGraphics g, bool printer, float size)
        {
            return GetRegularFont(g, printer, size);
        }

        public IPenDisposable CreatePen(Color color, float width)
        {
            return _drawingResourceFactory.CreatePen(color, width);
        }

        /// <summary>
        /// Looks up by color, then by width. A first (Red, 0.25) adds a Red dictionary and a pen; a
        /// later (Red, 0.35) reuses that dictionary and adds a second pen. Width keys are floats
        /// and must match exactly to share a pen.
        /// </summary>
        private IPen GetCachedPen(Dictionary<Color, Dictionary<float, IPen>> cache, Color color, float width, Func<Color, float, IPen> factory)
        {
            if (!cache.TryGetValue(color, out var dict))
            {
                dict = new Dictionary<float, IPen>();
                cache.Add(color, dict);
            }

            if (!dict.TryGetValue(width, out var pen))
            {
                pen = factory.Invoke(color, width);
                dict.Add(width, pen);
            }

            return pen;
        }

        /// <summary>
        /// Same 0.1 width as CreateExtraThinPen, but obtained through GetPen rather than built
        /// fresh.
        /// </summary>
        public IPen GetHairlinePen(Color color)
        {
            float width = 0.1f;
            return GetPen(color, width);
        }

        public IPenDisposable CreateExtraThinPen(Color color)
        {
            float width = 0.1f;
            return _drawingResourceFactory.CreatePen(color, width);
        }

        public IPen GetThinPen(Color color)
        {
            float width = 0.25f;
            return GetPen(color, width);
        }

        /// <summary>
        /// The width shrinks as scale grows so the stroke stays about 0.25 once the view is scaled:
        /// scale 2 gives 0.125 and scale 0.5 gives 0.5. Scale must not be zero.
        /// </summary>
        public IPenDisposable CreateScaleInvariantThinPen(Color color, float scale)
        {
            float width = 0.25f / scale;
            return _drawingResourceFactory.CreatePen(color, width);
        }

        public IPenDisposable CreateScaleInvariantThinPenDashed(Color color, float scale)
        {
            float width = 0.25f / scale;
            return _drawingResourceFactory.CreatePenDashed(color, width);
        }

        public IPenDisposable CreateThinPen(Color color)
        {
            float width = 0.25f;
            return _drawingResourceFactory.CreatePen(color, width);
        }

        public IPenDisposable CreateThinPenDashed(Color color)
        {
            float width = 0.25f;
            return _drawingResourceFactory.CreatePenDashed(color, width);
        }

        public IPen GetMediumPen(Color color)
        {
            float width = 0.35f;
            return GetPen(color, width);
        }

        public IPenDisposable CreateMediumPen(Color color)
        {
            float width = 0.35f;
            return _drawingResourceFactory.CreatePen(color, width);
        }

        public IPenDisposable CreateMediumPenDashed(Color color)
        {
            float width = 0.35f;
            return _drawingResourceFactory.CreatePenDashed(color, width);
        }

        public IPen GetThickPen(Color color)
        {
            float width = 0.7f;
            return GetPen(color, width);
        }

        /// <summary>
        /// Same rule with 1.5: scale 3 gives 0.5.
        /// </summary>
        public IPenDisposable CreateScaleInvariantExtraThickPen(Color color, float scale)
        {
            float width = 1.5f / scale;
            return _drawingResourceFactory.CreatePen(color, width);
        }

        public IPenDisposable CreateScaleInvariantExtraThickPenDashed(Color color, float scale)
        {
            float width = 1.5f / scale;
            return _drawingResourceFactory.CreatePenDashed(color, width);
        }

        public IPen GetDashedThinPen(Color color)
        {
            float width = 0.25f;
            return GetDashedPen(color, width);
        }

        /// <summary>
        /// Twice the inverse scale: scale 4 gives 0.5 and scale 0.5 gives 4.
        /// </summary>
        public IPenDisposable CreateGrondplanSelectionAreaPen(float scale)
        {
            float width = ((1f / scale) * 2.0f);
            return _drawingResourceFactory.CreatePenDashed(IDrawingResources.ColorSelectionBorder, width);
        }

        public IPenDisposable CreateGrondplanSelectionAreaPenNoDash(float scale)
        {
            float width = ((1f / scale) * 2.0f);
            return _drawingResourceFactory.CreatePen(IDrawingResources.ColorSelectionBorder, width);
        }

        public IBrushDisposable CreateSelectAnchorBrush()
        {
            return _drawingResourceFactory.CreateSolidBrush(IDrawingResources.GrondplanAnchorColor);
        }

        /// <summary>
        /// The width is 40 percent of 6 / scale, which is 2.4 / scale; scale 2 gives 1.2.
        /// </summary>
        public IPenDisposable CreateSelectAnchorPen(float scale)
        {
            float size = 6.0f / scale;
            return _drawingResourceFactory.CreatePen(IDrawingResources.GrondplanAnchorColor, size * 0.4f);
        }

        public IBrushDisposable CreateGrondplanBackgroundBrush()
        {
            return _drawingResourceFactory.CreateSolidBrush(IDrawingResources.GrondplanBackgroundColor);
        }

        /// <summary>
        /// The thin grid, thick grid and papersize-area pens use 1, 2 and 4 divided by scale; at
        /// scale 2 they are 0.5, 1 and 2 wide.
        /// </summary>
        public IPen GetGrondplanGridPenThin(float scale)
        {
            float width = 1f / scale;
            return GetPen(IDrawingResources.GrondplanGridColor, width);
        }

        public IPen GetGrondplanGridPenThick(float scale)
        {
            float width = 2f / scale;
            return GetPen(IDrawingResources.GrondplanGridColor, width);
        }

        public IPen GetGrondplanPapersizeAreaPen(float scale)
        {
            float width = 4f / scale;
            return GetPen(IDrawingResources.GrondplanGridColor, width);
        }

        public IBrushDisposable CreateGrondplanPapersizeAreaTextBrush()
        {
            return _drawingResourceFactory.CreateSolidBrush(IDrawingResources.GrondplanGridColor);
        }

        /// <summary>
        /// The size is divided by the zoom scale first, then DPI-scaled as a screen font with
        /// printer set to false: scale 2 and DPI scale 1.25 give 10 / 2 * 1.25 = 6.25.
        /// </summary>
        public IFontDisposable CreateGrondplanPapersizeAreaTextFont(IGraphics g, float scale)
        {
            float size = 10.0f / scale;
            float scaled = ScaleFontSize(g, false, size);
            return _drawingResourceFactory.CreateFont(IDrawingResources.DefaultFontFamily, scaled);
        }

        public IFont GetKringLetterFont(IGraphics g, bool printer, float size)
        {
            return GetRegularFont(g, printer, size);
        }

        public IPen GetMuurPenOuter(Color color, TwoPointGrondplanElement element)
        {
            float width = element.Breedte;
            return GetPen(color, width);
        }

        /// <summary>
        /// The default color is opaque grey (192, 192, 192). The stroke is 50 narrower than
        /// GetMuurPenOuter's, so Breedte 200 gives 200 and 150. A Breedte of 50 or less yields a
        /// zero or negative width, passed on unchanged.
        /// </summary>
        public IPen GetMuurPenInner(Color? color, TwoPointGrondplanElement element)
        {
            Color c = color ?? Color.FromArgb(255, 192, 192, 192);
            float width = element.Breedte - 50f;
            return GetPen(c, width);
        }

        /// <summary>
        /// Same widths and default grey as the Muur pens, but obtained through GetRaamMuurPen.
        /// </summary>
        public IPen GetRaamMuurPenInner(Color? color, TwoPointGrondplanElement element)
        {
            Color c = color ?? Color.FromArgb(255, 192, 192, 192);
            float width = element.Breedte - 50f;
            return GetRaamMuurPen(c, width);
        }

        public IPen GetRaamMuurPenOuter(Color color, TwoPointGrondplanElement element)
        {
            float width = element.Breedte;
            return GetRaamMuurPen(color, width);
        }

        /// <summary>
        /// Fixed width 25; element is not read.
        /// </summary>
        public IPen GetRaamMuurPenOuterLateral(Color color, TwoPointGrondplanElement element)
        {
            float width = 25f;
            return GetElementPen(color, width);
        }

        /// <summary>
        /// The thick and thin Deur pens use fixed widths of 50 and 15, independent of any element
        /// and of zoom.
        /// </summary>
        public IPen GetDeurPenThick(Color color)
        {
            float width = 50.0f;
            return GetPen(color, width);
        }

        public IPen GetDeurPenThin(Color color)
        {
            float width = 15.0f;
            return GetPen(color, width);
        }

        public IPenDisposable CreateFiguurPenOuter(Color color, TwoPointGrondplanElement element, float screenScale)
        {
            // Screen-scaled and created fresh each time, like the pen without dashes below, which
            // is 2.0 / scale wide.
            float width = 1.5f / screenScale;
            return _drawingResourceFactory.CreatePenRoundRoundDotted(color, width);
        }

        /// <summary>
        /// Although typed as IPen, this comes straight from the factory on each call and is kept
        /// nowhere; element is not read.
        /// </summary>
        public IPen GetFiguurPenOuterNoDash(Color color, TwoPointGrondplanElement element, float screenScale)
        {
            float width = 2.0f / screenScale;
            return _drawingResourceFactory.CreatePenRoundRound(color, width);
        }

        /// <summary>
        /// A translucent fill: the given color with alpha 35; element is not read.
        /// </summary>
        public IBrushDisposable CreateFiguurBrushSelected(Color color, TwoPointGrondplanElement element)
        {
            return _drawingResourceFactory.CreateSolidBrush(Color.FromArgb(35, color));
        }

        public IPen GetGaragepoortPen(Color color)
        {
            float width = 50;
            return GetPen(color, width);
        }

        /// <summary>
        /// A zero or negative printScale is replaced by 1 before dividing; printScale 0.5 gives 0.5
        /// and 2 gives 0.125.
        /// </summary>
        public IPen GetMaatPen(Color color, float printScale)
        {
            if (printScale <= 0f)
            {
                printScale = 1.0f;
            }

            float scale = 0.25f / printScale;
            return GetPen(color, scale);
        }

        /// <summary>
        /// Fixed width 10; element is not read.
        /// </summary>
        public IPen GetRechthoekPenOuter(Color color, TwoPointGrondplanElement element)
        {
            float width = 10;
            return GetPen(color, width);
        }

        public IBrushDisposable CreateRechthoekBrushInner(Color? color, TwoPointGrondplanElement element)
        {
            Color c = color ?? Color.FromArgb(255, 255, 255, 255);
            return _drawingResourceFactory.CreateSolidBrush(c);
        }

        /// <summary>
        /// Glass widths follow Breedte: for Breedte 150 the outer pen is 100, the inner pen 65 and
        /// the clear pen 195 (1.3 times). The inner width is negative below a Breedte of 52.5.
        /// </summary>
        public IPen GetGlassPenOuter(Color color, TwoPointGrondplanElement element)
        {
            float width = 2.0f * element.Breedte / 3.0f;
            return GetElementPen(color, width);
        }

        public IPen GetGlassPenInner(Color? color, TwoPointGrondplanElement element)
        {
            Color c = color ?? Color.FromArgb(255, 255, 255, 255);
            float width = 2.0f * element.Breedte / 3.0f - 35.0f;
            return GetElementPen(c, width);
        }

        public IPen GetGlassPenClear(Color? color, TwoPointGrondplanElement element)
        {
            Color c = color ?? Color.FromArgb(255, 255, 255, 255);
            float width = element.Breedte * 1.3f;
            return GetElementPen(c, width);
        }

        public IBrushDisposable CreateTrapBrushInner(Color? color, TwoPointGrondplanElement element)
        {
            Color c = color ?? Color.FromArgb(255, 255, 255, 255);
            return _drawingResourceFactory.CreateSolidBrush(c);
        }

        /// <summary>
        /// The outer Trap pen has a fixed width of 10, while the inner one below equals Breedte.
        /// </summary>
        public IPen GetTrapPenOuter(Color color, TwoPointGrondplanElement element)
        {
            float width = 10f;
            return GetPen(color, width);
        }

        public IPen GetTrapPenInner(Color? color, TwoPointGrondplanElement element)
        {
            Color c = color ?? Color.FromArgb(255, 255, 255, 255);
            float width = element.Breedte;
            return GetElementPen(c, width);
        }

        /// <summary>
        /// Despite the Get prefix, this returns a new pen of width 5 on each call, and
        /// GetTrapArrowBrush likewise returns a new brush.
        /// </summary>
        public IPenDisposable GetTrapArrowPen(Color color)
        {
            return _drawingResourceFactory.CreatePen(color, 5);
        }

        public IBrushDisposable GetTrapArrowBrush(Color color)
        {
            return _drawingResourceFactory.CreateSolidBrush(color);
        }

        /// <summary>
        /// Lijndikte is divided by the element's PrintScale: Lijndikte 0.5 at PrintScale 2 gives
        /// 0.25.
        /// </summary>
        public IPen GetLijnPen(Color color, Lijn element)
        {
            float width = element.Lijndikte / element.PrintScale;
            return GetPen(color, width);
        }

        public IPenDisposable CreateEendraadschemaInsertPointConnectionLinesPen()
        {
            return _drawingResourceFactory.CreatePen(Color.Silver, 0.1f);
        }

        /// <summary>
        /// An inset pen 0.25 / scale wide, in the point-marker color.
        /// </summary>
        public IPenDisposable CreateEendraadschemaInsertPointCirclesPen(float scale)
        {
            return _drawingResourceFactory.CreatePenInset(IDrawingResources.ColorPointMarkers, 0.25f / scale);
        }

        /// <summary>
        /// The manual page break pen and brush share IDrawingResources.ColorSection.
        /// </summary>
        public IPenDisposable CreateEendraagschemaManualPagebreakPen()
        {
            return _drawingResourceFactory.CreatePen(IDrawingResources.ColorSection, 0.25f);
        }

        public IBrushDisposable CreateEendraagschemaManualPagebreakBrush()
        {
            return _drawingResourceFactory.CreateSolidBrush(IDrawingResources.ColorSection);
        }
    }
}
