using System.Collections.ObjectModel;
using Valdator.Drawing;
using Valdator.Ixdevik.Model;
using Valdator.Math;

namespace Valdator.Ixdevik.ViewModels
{
    public partial class ToolboxNode
    {
        /// <summary>
        /// Clears the target and draws the node with all its child elements as the diagram draws them, (dx, dy)
        /// pixels shifted and scale pixels per world unit.
        /// </summary>
        private void RenderInto(IMatrix target, Rectangle2D area, float scale, float dx, float dy)
        {
            using Canvas2 canvas = m_drawingResourceFactory.CreateCanvasForBitmap(target);
            canvas.Clear(Color.Transparent);
            canvas.Translate(dx, dy);
            new NodeRenderer(new Collection<Node> { m_node }, drawNodeNames: false)
                .Draw(canvas, scale, false, ServiceHost.GetServiceLocator().GetRequiredService<IRenderPalette>());
        }
    }
}
