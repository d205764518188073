/*
 * Draws a ContactdoosCommunicatie node as a lead line from the left edge to the origin, ending in
 * a bracket open to the right: a bar from y = -2 to 2 with two 2-unit arms. When the node has
 * text, it is drawn beside the symbol, 3 units below the line, which clears the bracket's lower
 * arm at y = 2.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;
using System;

[Renders(typeof(ContactdoosCommunicatie))]
internal sealed class SocketCommunicationNodeRenderer : NodeRenderer<ContactdoosCommunicatie>
{
   public SocketCommunicationNodeRenderer()
   {
   }

   public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool flipTextInDirectionOfLine, float? lineLength, GrondplanNodeAdresPlaatsing? nodeAdresPlaatsing, RendererOptions rendererOptions, IDrawingResources drawingResources)
   {
      StringFormating format;

      IPen mediumPen = drawingResources.GetMediumPen(color);
      IPen thinPen = drawingResources.GetThinPen(color);
      graphics.DrawLine(thinPen, (-base.Node.Width) / 2F, 0F, 0F, 0F);
      graphics.DrawLine(mediumPen, 0F, -2F, 0F, 2F);
      graphics.DrawLine(mediumPen, 0F, -2F, 2F, -2F);
      graphics.DrawLine(mediumPen, 0F, 2F, 2F, 2F);

      if (String.IsNullOrEmpty(base.Node.Tekst))
      {
         return;
      }

      IFont regularFont = drawingResources.GetRegularNodeFont(graphics, flipTextInDirectionOfLine);

      IBrush solidBrush = drawingResources.GetSolidBrush(color);
      format = StringFormating.WordSpacing;
      Rectangle2D frame = new Rectangle2D(0F, 0F, base.Node.Width * 3F, 20F);

      // The save and restore pair keeps the rotation and translation confined to the label.
      IGraphicsState graphicsState = graphics.Save();

      // Flipped text is rotated 180 degrees and shifted back by the 3 × Width frame so it still
      // starts near the left edge; Width 10 gives an x offset of -25.5.
      if (Utilities.ShouldFlipText(lineLength))
      {
         graphics.RotateTransform(180F);
         graphics.TranslateTransform(((base.Node.Width / 2F) - 0.5F) - (base.Node.Width * 3F), 3F);
         format = StringFormating.TextFlipped;
      }
      else
      {
         // Unflipped text starts half a unit right of the left edge, so Width 10 gives x = -4.5.
         graphics.TranslateTransform((-base.Node.Width / 2F) + 0.5F, 3F);
         format = StringFormating.WidthAdjusted;
      }

      graphics.TryDrawString(base.Node.Tekst, regularFont, solidBrush, frame, format);

      graphics.Restore(graphicsState);
   }
}
