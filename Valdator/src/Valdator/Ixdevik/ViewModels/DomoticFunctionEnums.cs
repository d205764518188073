/*
 * Holds the floor-plan cursor and toolbox list enums and a helper that renders a node as a small
 * toolbox category tab icon, using the node's registered renderer.
 */
namespace Valdator.Ixdevik.ViewModels
{
    public enum GrondplanRenderTargetCursors { Cross = 0, Arrow, SizeAll, SizeNESW, Rotate, SizeNWSE, No }

    public enum GrondplanToolBoxItemsListType { Flow = 0, List = 1 }

    internal static class ToolboxCategoryIcon {
        public const int TabWidth = 60;
        public const int TabHeight = 32;
        public const float IconScale = 2.8f;

        /// <summary>
        /// Draws the category's node into a new TabWidth by TabHeight bitmap, centred and scaled by
        /// IconScale, through the node's renderer.
        /// </summary>
        public static IMatrix Render(IBrushFactory factory, Valdator.Ixdevik.Model.Node node)
        {
            RasterImage2 bitmap = factory.CreateBitmapSized(TabWidth, TabHeight);
            using (Canvas2 canvas = factory.CreateCanvasForBitmap(bitmap))
            {
                // Moving the origin to the bitmap centre, (30, 16) for 60 by 32 with integer
                // division, makes the node draw around the middle; the 2.8 scale applied next then
                // grows it around that point.
                canvas.Translate(TabWidth / 2, TabHeight / 2);
                canvas.Scale(IconScale, IconScale);
                // A renderer is fetched from the registry for this node and disposed after the
                // single draw.
                using (INodeRenderer renderer = RendererRegistry.GetInstance().GetNodeRenderer(node))
                {
                    // Draws in black with the toolbox category icon draw mode, using the palette
                    // resolved from the service locator.
                    renderer.RenderNode(canvas, Valdator.Drawing.Color.Black, DrawMode.EendraadschemaToolboxCategoryIcon, false, null, null, null, ServiceHost.GetServiceLocator().GetRequiredService<IRenderPalette>());
                }
            }
            return bitmap;
        }
    }
}
