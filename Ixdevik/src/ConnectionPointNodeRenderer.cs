/*
 * Draws an Aansluitpunt node as a lead line from the left edge to the origin, ending in a small
 * circle. When the node has text, it then draws that text beside the symbol. The text pass saves
 * the graphics state, shifts the origin (and rotates it 180 degrees on a flipped line), draws, and
 * restores the state, so the transforms do not carry over to later drawing.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;
using System;

[Renders(typeof(Aansluitpunt))]
internal sealed class ConnectionPointNodeRenderer : NodeRenderer<Aansluitpunt>
{
   public ConnectionPointNodeRenderer()
   {
   }

   public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool flipTextInDirectionOfLine, float? lineLength, GrondplanNodeAdresPlaatsing? nodeAdresPlaatsing, RendererOptions rendererOptions, IDrawingResources drawingResources)
   {
      StringFormating format;

      IPen mediumPen = drawingResources.GetMediumPen(color);
      IPen thinPen = drawingResources.GetThinPen(color);

      // The lead runs from x = -Width/2 to the origin, and the 2-by-2 circle below then sits just
      // right of it, from x = 0 to 2.
      graphics.DrawLine(thinPen, (-base.Node.Width) / 2F, 0F, 0F, 0F);

      graphics.DrawEllipse(mediumPen, 0F, -1F, 2F, 2F);

      if (String.IsNullOrEmpty(base.Node.Tekst))
      {
         return;
      }

      IFont regularFont = drawingResources.GetRegularNodeFont(graphics, flipTextInDirectionOfLine);

      IBrush solidBrush = drawingResources.GetSolidBrush(color);
      format = StringFormating.WordSpacing;
      Rectangle2D frame = new Rectangle2D(0F, 0F, base.Node.Width * 3F, 20F);

      IGraphicsState graphicsState = graphics.Save();

      // The 180-degree turn mirrors x and y, so the translation subtracts the frame width (3 ×
      // Width) to put the text back at the left edge; with Width 10 the x offset is 4.5 - 30 =
      // -25.5.
      if (Utilities.ShouldFlipText(lineLength))
      {
         graphics.RotateTransform(180F);
         graphics.TranslateTransform(((base.Node.Width / 2F) - 0.5F) - (base.Node.Width * 3F), 1.5F);
         format = StringFormating.TextFlipped;
      }
      else
      {
         // Unflipped text starts half a unit right of the left edge and 1.5 units below the line,
         // so Width 10 gives x = -4.5.
         graphics.TranslateTransform((-base.Node.Width / 2F) + 0.5F, 1.5F);
         format = StringFormating.WidthAdjusted;
      }

      graphics.TryDrawString(base.Node.Tekst, regularFont, solidBrush, frame, format);

      graphics.Restore(graphicsState);
   }
}
