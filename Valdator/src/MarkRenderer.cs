/*
 * Draws a Mark node and draws nothing while it is highlighted. In floor-plan mode it refreshes the
 * node's scaled area from the render options and draws a square only when both marks are still in
 * the main tree. In the single-line diagram modes it draws a dashed 6 by 4 box centred on the
 * origin, using muted and accent strokes in the node colour. Other modes draw nothing.
 */
using Valdator.Drawing;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Mark))]
internal sealed class MarkRenderer : NodeElement<Mark>
{
    public override void RenderNode(
      IDrawingContext d,
      Color color,
      DrawMode forWhat,
      bool isHighlighted,
      float? angle,
      GrondplanNodeAdresPlaatsing? adresPlacement,
      RenderOptions prefs,
      IRenderPalette tekenTools)
    {
        if (isHighlighted)
            return;
        if (forWhat != DrawMode.Grondplan)
        {
            if (forWhat != DrawMode.Eendraadschema && forWhat != DrawMode.EendraadschemaToolboxNode)
                return;
            using (StrokeStyle ka = tekenTools.MutedBrush(this.GetNode().Kleur))
            {
                using (StrokeStyle hk = tekenTools.AccentBrush(this.GetNode().Kleur))
                {
                    d.TryDrawDashedRectangle((IStyleProvider)ka, (IStyleProvider)hk, -3f, -2f, 6f, 4f);
                }
            }
        }
        else
        {
            // The scaled area is refreshed before the tree check, so it stays current even when
            // nothing is drawn.
            this.GetNode().SetScaledWorldArea(prefs.GetOpacity(), prefs.GetScale());
            if (!this.GetNode().AreBothMarksStillInMainTree)
                return;
            StrokeStyle tp = tekenTools.BrushForRadius(prefs.GetScale());
            // Width is used for both sides, which gives a square centred on the origin.
            d.DrawRectangle((IStyleProvider)tp, -this.GetNode().ScaledWorldArea.Width / 2f, -this.GetNode().ScaledWorldArea.Width / 2f, this.GetNode().ScaledWorldArea.Width, this.GetNode().ScaledWorldArea.Width);
        }
    }
}
