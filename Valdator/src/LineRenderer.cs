/*
 * Draws a line element from P1 to P2 with a paint the palette builds for that line.
 */
using Valdator.Ixdevik.Model;
using Valdator.Drawing;

[TargetTypeAttribute2(typeof(Lijn))]
internal sealed class LineRenderer :
    ElementHolder<Lijn>
{
    #region Constructors
    public LineRenderer()
    {
    }
    #endregion

    #region Methods
    public override void RenderElement(int index, IDrawingContext p, Color color, bool selected, bool highlighted, RenderOptions? options, IRenderPalette scheme)
    {
        // A line width of zero or more from the options is written into the element's PrintScale,
        // so it stays on the element after this draw; a negative width leaves it unchanged.
        if (options != null && options.GetLineWidth() >= 0f)
        {
            GetElement().PrintScale = options.GetLineWidth();
        }

        IStyleProvider brush = scheme.PaintForLine(color, GetElement());
        p.DrawLine(brush, GetElement().P1, GetElement().P2);
    }
    #endregion
}
