using Valdator.Drawing;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik
{
    /// <summary>
    /// The pens, brushes and fonts the renderers draw with, and the colours they share. Get* members
    /// hand out cached objects the caller must not dispose; Create* members hand out new ones the
    /// caller owns.
    /// </summary>
    public interface IDrawingResources
    {
        static Color DefaultNodeColor => Color.Black;
        static Color ColorSelectionBorder => Color.CornflowerBlue;
        static Color ColorSelectionFill => Color.FromArgb(128, Color.CornflowerBlue);
        static Color ColorTemplateSelectionBorder => Color.DarkOrange;
        static Color ColorTemplateSelectionFill => Color.FromArgb(255, 255, 198, 128);
        static Color ColorPointMarkers => Color.FromArgb(255, 253, 163, 53);
        static Color ColorSection => Color.FromArgb(80, 255, 0, 0);
        static Color GrondplanGridColor => Color.LightGray;
        static Color GrondplanAnchorColor => Color.FromArgb(180, Color.DarkOrange);
        static Color GrondplanBackgroundColor => Color.WhiteSmoke;
        static string DefaultFontFamily => "calibri;arial;helvetica;geneva;sans-serif";
        static string PropertyScrollerMenuFontFamily => DefaultFontFamily;

        IBrush DefaultGrondplanBrush { get; }

        IBrush GetSolidBrush(Color color);
        IBrushDisposable CreateSolidBrush(Color color);
        IFontDisposable CreateFont(string family, float emSize);
        IFontDisposable CreateFont(IGraphics g, string family, float emSize, bool printer);
        IFontDisposable CreateBoldFont(IGraphics g, string family, float emSize, bool printer);
        IFont GetSubscriptNodeFont(IGraphics g, bool printer);
        IFont GetTinyNodeFont(IGraphics g, bool printer);
        IFont GetSmallNodeFont(IGraphics g, bool printer);
        IFont GetRegularNodeFont(IGraphics g, bool printer);
        IFont GetBoldNodeFont(IGraphics g, bool printer);
        IFont GetItalicNodeFont(IGraphics g, bool printer, float size);
        IFont GetMaatFont(IGraphics g, bool printer, float size);
        IPenDisposable CreatePen(Color color, float width);
        IPen GetHairlinePen(Color color);
        IPenDisposable CreateExtraThinPen(Color color);
        IPen GetThinPen(Color color);
        IPenDisposable CreateScaleInvariantThinPen(Color color, float scale);
        IPenDisposable CreateScaleInvariantThinPenDashed(Color color, float scale);
        IPenDisposable CreateThinPen(Color color);
        IPenDisposable CreateThinPenDashed(Color color);
        IPen GetMediumPen(Color color);
        IPenDisposable CreateMediumPen(Color color);
        IPenDisposable CreateMediumPenDashed(Color color);
        IPen GetThickPen(Color color);
        IPenDisposable CreateScaleInvariantExtraThickPen(Color color, float scale);
        IPenDisposable CreateScaleInvariantExtraThickPenDashed(Color color, float scale);
        IPen GetDashedThinPen(Color color);
        IPenDisposable CreateGrondplanSelectionAreaPen(float scale);
        IPenDisposable CreateGrondplanSelectionAreaPenNoDash(float scale);
        IBrushDisposable CreateSelectAnchorBrush();
        IPenDisposable CreateSelectAnchorPen(float scale);
        IBrushDisposable CreateGrondplanBackgroundBrush();
        IPen GetGrondplanGridPenThin(float scale);
        IPen GetGrondplanGridPenThick(float scale);
        IPen GetGrondplanPapersizeAreaPen(float scale);
        IBrushDisposable CreateGrondplanPapersizeAreaTextBrush();
        IFontDisposable CreateGrondplanPapersizeAreaTextFont(IGraphics g, float scale);
        IFont GetKringLetterFont(IGraphics g, bool printer, float size);
        IPen GetMuurPenOuter(Color color, TwoPointGrondplanElement element);
        IPen GetMuurPenInner(Color? color, TwoPointGrondplanElement element);
        IPen GetRaamMuurPenInner(Color? color, TwoPointGrondplanElement element);
        IPen GetRaamMuurPenOuter(Color color, TwoPointGrondplanElement element);
        IPen GetRaamMuurPenOuterLateral(Color color, TwoPointGrondplanElement element);
        IPen GetDeurPenThick(Color color);
        IPen GetDeurPenThin(Color color);
        IPenDisposable CreateFiguurPenOuter(Color color, TwoPointGrondplanElement element, float screenScale);
        IPen GetFiguurPenOuterNoDash(Color color, TwoPointGrondplanElement element, float screenScale);
        IBrushDisposable CreateFiguurBrushSelected(Color color, TwoPointGrondplanElement element);
        IPen GetGaragepoortPen(Color color);
        IPen GetMaatPen(Color color, float printScale);
        IPen GetRechthoekPenOuter(Color color, TwoPointGrondplanElement element);
        IBrushDisposable CreateRechthoekBrushInner(Color? color, TwoPointGrondplanElement element);
        IPen GetGlassPenOuter(Color color, TwoPointGrondplanElement element);
        IPen GetGlassPenInner(Color? color, TwoPointGrondplanElement element);
        IPen GetGlassPenClear(Color? color, TwoPointGrondplanElement element);
        IBrushDisposable CreateTrapBrushInner(Color? color, TwoPointGrondplanElement element);
        IPen GetTrapPenOuter(Color color, TwoPointGrondplanElement element);
        IPen GetTrapPenInner(Color? color, TwoPointGrondplanElement element);
        IPenDisposable GetTrapArrowPen(Color color);
        IBrushDisposable GetTrapArrowBrush(Color color);
        IPen GetLijnPen(Color color, Lijn element);
        IPenDisposable CreateEendraadschemaInsertPointConnectionLinesPen();
        IPenDisposable CreateEendraadschemaInsertPointCirclesPen(float scale);
        IPenDisposable CreateEendraagschemaManualPagebreakPen();
        IBrushDisposable CreateEendraagschemaManualPagebreakBrush();
    }
}
