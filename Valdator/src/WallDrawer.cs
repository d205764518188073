/*
 * Draws a Muur as one segment from P1 to P2 in two passes. Layer 10 draws the fill paint and layer
 * 20 the stroke paint. Any other layer draws nothing.
 */
using System.Collections.Generic;

using Valdator.Math;
using Valdator.Drawing;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;

[Level(241)]
[TargetTypeAttribute2(typeof(Muur))]
internal sealed class WallDrawer : ElementHolder<Muur>
{
    #region Methods

    //------------------------------------------------------------
    public override void RenderElement(int layer, IDrawingContext context, Color color, bool selected, bool highlighted, RenderOptions options, IRenderPalette palette)
    {
        #region Method ctBlock

        if ((layer == 10))
        {
            Color fillColor;
            // A fill colour set in the options replaces the element colour. Otherwise the passed
            // colour is used.
            fillColor = (Color)(options.GetFillColor().GetValueOrDefault(color));
            IStyleProvider fillPaint = (IStyleProvider)(palette.PaintForSegment((Color)(fillColor), this.GetElement()));
            context.DrawLine(fillPaint, this.GetElement().P1, this.GetElement().P2);
        }

        if ((layer == 20))
        {
            // The stroke colour is passed on as nullable, so when none is set the palette decides
            // the paint.
            IStyleProvider strokePaint = (IStyleProvider)(palette.NullablePaintForSegment(options.GetStrokeColor(), this.GetElement()));
            context.DrawLine(strokePaint, this.GetElement().P1, this.GetElement().P2);
        }

        #endregion
    }

    #endregion
}
