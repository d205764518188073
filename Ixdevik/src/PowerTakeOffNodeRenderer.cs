/*
 * Draws an Aftakkast node as an outlined ellipse of the node's size with a filled dot at its
 * centre, then its address. It also sets where connection lines meet the node and how children
 * attach.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Aftakkast))]
internal sealed class PowerTakeOffNodeRenderer : NodeRenderer<Aftakkast>
{
   public PowerTakeOffNodeRenderer()
   {
   }

   public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool flipTextInDirectionOfLine, float? lineLength, GrondplanNodeAdresPlaatsing? nodeAdresPlaatsing, RendererOptions rendererOptions, IDrawingResources drawingResources)
   {
      IPen mediumPen = drawingResources.GetMediumPen(color);
      IBrush solidBrush = drawingResources.GetSolidBrush(color);

      graphics.DrawEllipse(mediumPen, (-base.Node.Width) / 2F, (-base.Node.Height) / 2F, base.Node.Width, base.Node.Height);

      // The dot's radius is 1.5/7 of the width, so a node 7 wide gets a dot of radius 1.5.
      float radius = ((1.5F * base.Node.Width) / 7F);
      graphics.FillEllipse(solidBrush, -radius, -radius, 2F * radius, 2F * radius);

      NodeRendererBase.RenderAdres(base.Node, graphics, color, context, flipTextInDirectionOfLine, lineLength, nodeAdresPlaatsing, rendererOptions, drawingResources);
   }

   /// <summary>
   /// Lines to children start at the node's own position rather than at an edge point.
   /// </summary>
   public override Vector2D? GetConnectionlineOutpointWhenConnectingToChild(Node child)
   {
      return base.Node.Position;
   }

   /// <summary>
   /// The incoming line ends at the centre only when the parent is another Aftakkast; any other
   /// parent uses the base rule.
   /// </summary>
   public override Vector2D? GetConnectionlineInpointWhenConnectingToParent(Node parent)
   {
      if (parent is Aftakkast)
      {
         return base.Node.Position;
      }

      return base.GetConnectionlineInpointWhenConnectingToParent(parent);
   }

   public override ConnectionMode GetConnectionModeToChild(Node child)
   {
      // Every child is connected in Direct mode, whatever its type.
      return ConnectionMode.Direct;
   }
}
