using System.Collections.Generic;
using Valdator.Drawing;

namespace Valdator.Ixdevik
{
    /// <summary>
    /// The cached pens and fonts the other half of DrawingResources hands out. Each pen cache serves
    /// one cap style (round/round, dashed, round/flat, flat/flat), each font cache one style.
    /// </summary>
    public partial class DrawingResources
    {
        private static Dictionary<float, IFont> FontNodeItalic = new();

        private IPen GetPen(Color color, float width)
        {
            return GetCachedPen(PenThinColor, color, width, _drawingResourceFactory.CreatePenRoundRound);
        }

        private IPen GetDashedPen(Color color, float width)
        {
            return GetCachedPen(PenMediumColor, color, width, _drawingResourceFactory.CreatePenDashed);
        }

        /// <summary>
        /// Round start and flat end let a window or door segment join a wall on one side only.
        /// </summary>
        private IPen GetRaamMuurPen(Color color, float width)
        {
            return GetCachedPen(PenThickColor, color, width, _drawingResourceFactory.CreatePenRoundFlat);
        }

        private IPen GetElementPen(Color color, float width)
        {
            return GetCachedPen(PenExtraThickColor, color, width, _drawingResourceFactory.CreatePenFlatFlat);
        }

        private IFont GetRegularFont(IGraphics g, bool printer, float size)
        {
            return GetScaledCachedFont(FontNodeRegular, g, IDrawingResources.DefaultFontFamily, size, printer, _drawingResourceFactory.CreateFont);
        }

        private IFont GetBoldFont(IGraphics g, bool printer, float size)
        {
            return GetScaledCachedFont(FontNodeBold, g, IDrawingResources.DefaultFontFamily, size, printer, _drawingResourceFactory.CreateBoldFont);
        }

        private IFont GetItalicFont(IGraphics g, bool printer, float size)
        {
            return GetScaledCachedFont(FontNodeItalic, g, IDrawingResources.DefaultFontFamily, size, printer, _drawingResourceFactory.CreateItalicFont);
        }
    }
}
