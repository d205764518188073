/*
 * Draws an Aardingsstrip node as a thin-pen line symbol in the given color, in coordinates centred
 * on the node, so Node.Width and Node.Height set its extent.
 */
using Valdator.Drawing;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

    /// <summary>
    /// Horizontal leads run from each edge in to x = ±4 with a bar from -3 to 3 between, and
    /// full-height verticals stand at x = -4, -3, 3 and 4; with Width 20 the left lead spans -10 to
    /// -4.
    /// </summary>
    [Renders(typeof(Aardingsstrip))] internal sealed class EarthStripRenderer : NodeRenderer<Aardingsstrip> { public EarthStripRenderer() { } public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool selected, float? size, GrondplanNodeAdresPlaatsing? addressPlacement, RendererOptions options, IDrawingResources resources) { IPen pen = resources.GetThinPen(color); graphics.DrawLine(pen, -Node.Width / 2f, 0f, -4f, 0f); graphics.DrawLine(pen, -3f, 0f, 3f, 0f); graphics.DrawLine(pen, Node.Width / 2f, 0f, 4f, 0f); graphics.DrawLine(pen, -4f, -Node.Height / 2f, -4f, Node.Height / 2f); graphics.DrawLine(pen, -3f, -Node.Height / 2f, -3f, Node.Height / 2f); graphics.DrawLine(pen, 3f, -Node.Height / 2f, 3f, Node.Height / 2f); graphics.DrawLine(pen, 4f, -Node.Height / 2f, 4f, Node.Height / 2f); } private sealed class RendererPlaceholder { public RendererPlaceholder() { } } }
