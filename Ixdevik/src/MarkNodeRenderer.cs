/*
 * Draws a mark node, but only when the node is not drawn reversed. Other contexts draw nothing. On
 * the floor plan it first updates the node's scaled world area from the insert-point pixel width
 * and screen scale, and then draws a square of that size only while both marks remain in the main
 * tree. In the single-line diagram and its toolbox, it draws a fixed 6 by 4 dashed rectangle in
 * the node's own colour.
 */
#nullable enable
using Valdator;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Mark))]
internal sealed class MarkNodeRenderer : NodeRenderer<Mark>
{
    public override void Render(IGraphics graphics, Color calculatedColor, NodeRenderContext context, bool isReversed, float? angle, GrondplanNodeAdresPlaatsing? placement, RendererOptions options, IDrawingResources resources)
    {
        if (!isReversed)
        {
            switch (context)
            {
                case NodeRenderContext.Grondplan:
                    {
                        // The area is updated before the tree check, so it stays current even when
                        // nothing is drawn.
                        Node.SetScaledWorldArea(options.InsertPointPixelWidth, options.ScreenScale);
                        if (!Node.AreBothMarksStillInMainTree)
                        {
                            break;
                        }
                        using (IPenDisposable penDisposable2 = resources.CreateEendraadschemaInsertPointCirclesPen(options.ScreenScale))
                        {
                            // Width is used for both sides, so the square is centred on the origin
                            // whatever the area's height.
                            graphics.DrawRectangle(penDisposable2, (0f - Node.ScaledWorldArea.Width) / 2f, (0f - Node.ScaledWorldArea.Width) / 2f, Node.ScaledWorldArea.Width, Node.ScaledWorldArea.Width);
                        }
                        break;
                    }
                case NodeRenderContext.Eendraadschema:
                case NodeRenderContext.EendraadschemaToolboxNode:
                    {
                        // These pens use Node.Kleur, not calculatedColor. They are created for
                        // this call and disposed when it ends.
                        using (IPenDisposable penDisposable = resources.CreateMediumPenDashed(Node.Kleur))
                        {
                            using (IPenDisposable penDisposable3 = resources.CreateMediumPen(Node.Kleur))
                            {
                                graphics.TryDrawDashedRectangle(penDisposable, penDisposable3, -3f, -2f, 6f, 4f);
                            }
                        }
                        break;
                    }
            }
        }
    }
}
