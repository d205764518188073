/*
 * Draws a Lijn element as one line from P1 to P2, using a pen that the drawing resources build for
 * that element.
 */
using Valdator.Drawing;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Valdator.Ixdevik.Model.Lijn))]
internal sealed class LineElementRenderer : GrondplanElementRenderer<Valdator.Ixdevik.Model.Lijn>
{
   public LineElementRenderer()
   {
   }

   public override void Render(int index, IGraphics graphics, Color color, bool firstFlag, bool secondFlag, RendererOptions rendererOptions, IDrawingResources drawingResources)
   {
      // A negative PrintScale leaves the element's stored value alone; otherwise the options'
      // value is written onto the element before the pen is requested.
      if ((rendererOptions != null) && (rendererOptions.PrintScale >= 0F))
      {
         base.Element.PrintScale = rendererOptions.PrintScale;
      }

      IPen pen = drawingResources.GetLijnPen(color, base.Element);

      graphics.DrawLine(pen, base.Element.P1, base.Element.P2);
   }
}
