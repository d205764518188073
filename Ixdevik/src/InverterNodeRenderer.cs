/*
 * Draws an Omvormer node as a rectangle four units shorter than the node. A diagonal slash is
 * added when either side has a symbol. An AC or DC mark goes in the upper-left for the input and
 * in the mirrored lower-right for the output. In the Grondplan context a count label is added when
 * Aantal exceeds one, and the address is drawn last through the shared base routine. Both mark
 * helpers save the graphics state, translate to the mark's centre, draw and restore, so the
 * caller's transform is the same before and after each mark.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;
using System.Globalization;

[Renders(typeof(Omvormer))]
internal sealed class InverterNodeRenderer : NodeRenderer<Omvormer>
{
   public InverterNodeRenderer()
   {
   }

   public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool flipTextInDirectionOfLine, float? lineLength, GrondplanNodeAdresPlaatsing? nodeAdresPlaatsing, RendererOptions rendererOptions, IDrawingResources drawingResources)
   {
      float factor, width, height;
      DomoticaModuleSymbool symbool;
      float ingangX, ingangY, uitgangX, uitgangY;

      IPen mediumPen = drawingResources.GetMediumPen(color);
      IPen thinPen = drawingResources.GetThinPen(color);
      IBrush solidBrush = drawingResources.GetSolidBrush(color);
      IFont regularFont = drawingResources.GetRegularNodeFont(graphics, flipTextInDirectionOfLine);

      StringFormating format = StringFormating.Centered;

      width = Node.Width;
      // Height loses 4 units, so a node 10 high gets a box from y = -3 to 3.
      height = Node.Height - 4F;

      graphics.DrawRectangle(mediumPen, (-width) / 2F, (-height) / 2F, width, height);

      // The slash runs from just right of centre on the top edge to just left of centre on the
      // bottom edge, inset half a unit vertically; for width 10 and height 6 it goes from (1,
      // -2.5) to (-1, 2.5).
      if ((Node.SymboolIngang is not DomoticaModuleSymbool.Geen) || (Node.SymboolUitgang is not DomoticaModuleSymbool.Geen))
      {
         graphics.DrawLine(thinPen, width / 10F, ((-height) / 2F) + 0.5F, (-width) / 10F, (height / 2F) - 0.5F);
      }

      // CompactSymbool shrinks both the marks and their inset from the corner to 60 percent.
      factor = ((Node.CompactSymbool == default) ? 1F : 0.6F);

      // The input mark sits 2.5 × factor in from the left edge and 2 × factor down from the top,
      // and negating both gives the point-symmetric output spot; width 10, height 6 and factor 1
      // give input (-2.5, -1) and output (2.5, 1).
      ingangX = ((-width) / 2F) + (2.5F * factor);
      ingangY = ((-height) / 2F) + (2F * factor);
      uitgangX = -ingangX;
      uitgangY = -ingangY;

      symbool = Node.SymboolIngang;
      // Symbols other than AC and DC, such as Geen, draw no mark.
      switch (symbool)
      {
         case DomoticaModuleSymbool.AC:
            DrawAC(graphics, drawingResources, color, ingangX, ingangY, factor);
            break;
         case DomoticaModuleSymbool.DC:
            DrawDC(graphics, drawingResources, color, ingangX, ingangY, factor);
            break;
      }

      symbool = Node.SymboolUitgang;
      switch (symbool)
      {
         case DomoticaModuleSymbool.AC:
            DrawAC(graphics, drawingResources, color, uitgangX, uitgangY, factor);
            break;
         case DomoticaModuleSymbool.DC:
            DrawDC(graphics, drawingResources, color, uitgangX, uitgangY, factor);
            break;
      }

      if ((context is NodeRenderContext.Grondplan) && (Node.Aantal > 1))
      {
         // The frame is twice the node width and centred on it. It spans from one unit above the
         // full node's top edge to one unit above the centre; Height 10 gives y = -6 to -1.
         Rectangle2D frame = new Rectangle2D((-Node.Width), ((-Node.Height) / 2F) - 1F, 2F * Node.Width, Node.Height / 2F);
         // The count is formatted with the invariant culture, so its digits do not follow the
         // user's locale.
         graphics.TryDrawString(ResourceStringLoader.GetString(12632677) + Node.Aantal.ToString(CultureInfo.InvariantCulture), regularFont, solidBrush, frame, format);
      }

      NodeRendererBase.RenderAdres(base.Node, graphics, color, context, flipTextInDirectionOfLine, lineLength, nodeAdresPlaatsing, rendererOptions, drawingResources);
   }

   /// <summary>
   /// Draws one wave, 3 × renderScale wide with peak 1.5 × renderScale, as two Bezier halves that
   /// meet at the centre; the first half bows toward negative y and the second toward positive y.
   /// </summary>
   private void DrawAC(IGraphics graphics, IDrawingResources drawingResources, Color color, float translateX, float translateY, float renderScale)
   {
      float amplitude = (1.5F * renderScale);
      float length = (3F * renderScale);
      Vector2D[] points = new []
         {
            new Vector2D((-length) / 2F, 0F),
            new Vector2D((-length) / 3F, -amplitude),
            new Vector2D((-length) / 6F, -amplitude),
            new Vector2D(0F, 0F),
            new Vector2D(length / 6F, amplitude),
            new Vector2D(length / 3F, amplitude),
            new Vector2D(length / 2F, 0F),
         };

      IPen thinPen = drawingResources.GetThinPen(color);
      IGraphicsState graphicsState = graphics.Save();

      graphics.TranslateTransform(translateX, translateY);

      graphics.DrawBezier(thinPen, points[0], points[1], points[2], points[3]);
      graphics.DrawBezier(thinPen, points[3], points[4], points[5], points[6]);

      graphics.Restore(graphicsState);
   }

   /// <summary>
   /// Draws a solid line above a dashed line, renderScale apart, both 3 × renderScale wide and
   /// centred on the translated origin.
   /// </summary>
   private void DrawDC(IGraphics graphics, IDrawingResources drawingResources, Color color, float translateX, float translateY, float renderScale)
   {
      int i;
      float spacing = renderScale;
      float length = (3F * renderScale);

      IPen thinPen = drawingResources.GetThinPen(color);
      IGraphicsState graphicsState = graphics.Save();

      graphics.TranslateTransform(translateX, translateY);

      graphics.DrawLine(thinPen, (-length) / 2F, (-spacing) / 2F, length / 2F, (-spacing) / 2F);

      // Three dashes, each one fifth of the length with one-fifth gaps; at length 3 they cover x =
      // -1.5 to -0.9, -0.3 to 0.3 and 0.9 to 1.5.
      for (i = 0; i < 3; ++i)
      {
         graphics.DrawLine(thinPen, ((-length) / 2F) + ((((2 * i) * length) / 5F)), (spacing / 2F), (((-length) / 2F) + ((((2 * i) + 1) * length) / 5F)), spacing / 2F);
      }

      graphics.Restore(graphicsState);
   }
}
