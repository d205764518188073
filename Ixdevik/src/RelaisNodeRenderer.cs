/*
 * Draws a Relais node as a 5-unit-high box of the node's width, overlays a symbol chosen by
 * Node.Type, and ends with the address from the shared base routine. Each symbol has a fixed size
 * except the Relais slash, which scales with the width. NietGespecifieerd, like any type without a
 * case, adds nothing.
 */
using Valdator.Drawing;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Valdator.Ixdevik.Model.Relais))]
internal sealed class RelaisNodeRenderer : NodeRenderer<Valdator.Ixdevik.Model.Relais>
{
   public RelaisNodeRenderer()
   {
   }

   public override void Render(Valdator.Drawing.IGraphics graphics, Valdator.Drawing.Color color, NodeRenderContext context, bool flipTextInDirectionOfLine, float? lineLength, Valdator.Ixdevik.Model.GrondplanNodeAdresPlaatsing? nodeAdresPlaatsing, RendererOptions rendererOptions, IDrawingResources drawingResources)
   {
      Valdator.Drawing.IPen thinPen;
      float halfWidth, scale;
      IGraphicsState graphicsState;
      IBrush solidBrush;

      IPen mediumPen = drawingResources.GetMediumPen(color);
      thinPen = drawingResources.GetThinPen(color);
      solidBrush = drawingResources.GetSolidBrush(color);

      IFont regularFont = drawingResources.GetRegularNodeFont(graphics, flipTextInDirectionOfLine);

      StringFormating format = StringFormating.WordSpacing;

      // The box spans y = -2.5 to 2.5, the same edges the Relais slash joins.
      graphics.DrawRectangle(mediumPen, (-Node.Width) / 2F, -2.5F, Node.Width, 5F);

      switch (Node.Type)
      {
         case RelaisType.Impulsschakelaar:
            // Two horizontal stubs at y = 1.2 (3 × scale) run from x = ±3 to ±1, and vertical
            // lines at x = ±1 rise from them to y = -1.2.
            halfWidth = 1F;
            scale = 0.4F;
            graphics.DrawLine(thinPen, ((-3F) * halfWidth), (3F * scale), (-halfWidth), (3F * scale));
            graphics.DrawLine(thinPen, (3F * halfWidth), (3F * scale), halfWidth, (3F * scale));
            graphics.DrawLine(thinPen, halfWidth, (3F * scale), halfWidth, (-3F * scale));
            graphics.DrawLine(thinPen, (-halfWidth), (3F * scale), (-halfWidth), (-3F * scale));
            break;
         case RelaisType.Relais:
            // The slash goes from the top edge a quarter width left of centre to the bottom edge a
            // quarter width right; width 10 gives (-2.5, -2.5) to (2.5, 2.5).
            graphics.DrawLine(thinPen, ((-Node.Width) / 4F), -2.5F, Node.Width / 4F, 2.5F);
            break;
         case RelaisType.Dimmer:
            // The three lines close a triangle with a vertical side at x = -1.75 and a base along
            // y = 0.75.
            graphics.DrawLine(thinPen, -1.75F, 0.75F, -1.75F, -0.75F);
            graphics.DrawLine(thinPen, -1.75F, -0.75F, 1.75F, 0.75F);
            graphics.DrawLine(thinPen, 1.75F, 0.75F, -1.75F, 0.75F);
            break;
         case RelaisType.Minuterie:
            // The state is saved only for flipped text, and the null check below restores it only
            // then, so unflipped text leaves the transform untouched.
            graphicsState = null;
            if (Utilities.ShouldFlipText(lineLength))
            {
               graphicsState = graphics.Save();
               graphics.RotateTransform(180F);
            }
            graphics.TryDrawString(ResourceStringLoader.GetString(12647881), regularFont, solidBrush, 0F, 0F, format);

            if (graphicsState != null)
            {
               graphics.Restore(graphicsState);
            }
            break;
         case RelaisType.Thermostaat:
            // A circle of diameter 3 centred on the origin, cut by its horizontal diameter.
            graphics.DrawEllipse(thinPen, -1.5F, -1.5F, 3F, 3F);
            graphics.DrawLine(thinPen, -1.5F, 0F, 1.5F, 0F);
            break;
         case RelaisType.Tijdschakelaar:
            // A circle centred at (-2.5, 0) with two radii and a filled centre dot, then a short
            // line, a slanted stroke from (0.5, -1) to (2.5, 0) and a tail ending at x = 3.5.
            graphics.DrawEllipse(thinPen, -4F, -1.5F, 3F, 3F);
            graphics.DrawLine(thinPen, -2.5F, 0F, -1.5F, 0F);
            graphics.DrawLine(thinPen, -2.5F, 0F, -2.5F, -1.2F);
            graphics.FillEllipse(solidBrush, -2.75F, -0.25F, 0.5F, 0.5F);
            graphics.DrawLine(thinPen, -0.5F, 0F, 0.5F, 0F);
            graphics.DrawLine(thinPen, 0.5F, -1F, 2.5F, 0F);
            graphics.DrawLine(thinPen, 2.5F, 0F, 3.5F, 0F);
            break;
         case RelaisType.NietGespecifieerd:
            break;
      }

      NodeRendererBase.RenderAdres(base.Node, graphics, color, context, flipTextInDirectionOfLine, lineLength, nodeAdresPlaatsing, rendererOptions, drawingResources);
   }
}
