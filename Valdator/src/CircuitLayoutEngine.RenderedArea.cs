using Valdator.Math;
using Valdator.Ixdevik.Model;

public sealed partial class CircuitLayoutEngine
{
    /// <summary>
    /// Widens the node's area with the measured circuit name and circuit letter, so page breaks and
    /// guide lines do not cut through the labels. Without a drawing context the name is not
    /// measured and its area is left out.
    /// </summary>
    private Rectangle2D GetRenderedArea(Node node, IDrawingContext context, bool printer)
    {
        Rectangle2D area = node.WorldArea;
        if (NodeLayout.TryGetLabelPlacement(node, out _, out Rectangle2D nameArea) && nameArea != null && context != null)
        {
            TextStyle font = ServiceHost.GetServiceLocator().GetRequiredService<IRenderPalette>().SmallShape(context, printer);
            Size2D nameSize = context.MeasureText(node.NaamKring, font, nameArea.Size, TextAlignment.NoAlignment);
            Vector2D position = node.Position;
            // The name is drawn rotated, so its measured height is the width and its width the
            // height; it is also inset by 1 on each side.
            float nameLeft = position.X + (nameArea.Top + nameArea.Bottom) / 2 - nameSize.Height / 2 + 1;
            area = AppUtilities.Union(area, new Rectangle2D(nameLeft, position.Y + nameArea.Right, nameSize.Height - 2, nameSize.Width));
        }
        if (NodeLayout.TryGetKringPlacement(node, out TextFont letterFont, out Rectangle2D letterArea, out _, context, printer))
        {
            letterFont.Dispose();
            // The letter may extend left of the node by at most 10 units.
            area = AppUtilities.Union(area, new Rectangle2D(node.Position.X + System.Math.Max(-10, letterArea.Left), area.Top, letterArea.Width, letterArea.Height));
        }
        return area;
    }
}
