/*
 * Draws a LineMark node according to the render context. On the floor plan it draws a square
 * insert marker; in the Eendraadschema contexts it draws a short diagonal stroke in the node's own
 * Kleur. Selected marks, and any other context, draw nothing.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

#pragma warning disable SA1600

[Renders(typeof(LineMark))]
internal sealed class LineMarkRenderer : NodeRenderer<LineMark>
{
    public override void Render
        (
            IGraphics graphics
                , Color color
                , NodeRenderContext renderContext
                , bool selected
                , float? rotation
                , GrondplanNodeAdresPlaatsing? adresPlaatsing
                , RendererOptions options
                , IDrawingResources drawingResources
        )
    {
        if (selected)
        {
            return;
        }

        switch (renderContext)
        {
            case NodeRenderContext.Grondplan:
            {
                // The marker rectangles are set from the options here, before the main-tree check
                // and before ScaledWorldArea is read below.
                Node.SetLineMarkRectsForGrondplan(options.InsertPointPixelWidth, options.ScreenScale);

                // No marker is drawn once either mark is no longer in the main tree.
                if (!Node.AreBothMarksStillInMainTree)
                {
                    break;
                }

                using (IPenDisposable insertMarkersPen = drawingResources.CreateEendraadschemaInsertPointCirclesPen(options.ScreenScale))
                {
                    // Draws a square with ScaledWorldArea.Width on each side, centred at the
                    // origin; the pen is created on each call and disposed right after.
                    graphics.DrawRectangle(insertMarkersPen, -Node.ScaledWorldArea.Width / 2, -Node.ScaledWorldArea.Width / 2, Node.ScaledWorldArea.Width, Node.ScaledWorldArea.Width);
                }

                break;
            }

            case NodeRenderContext.Eendraadschema:
            case NodeRenderContext.EendraadschemaToolboxNode:
            {
                using (IPenDisposable pen = drawingResources.CreateMediumPen(Node.Kleur))
                {
                    graphics.DrawLine(pen, -3, -2, 3, 2);
                }

                break;
            }
        }
    }
}
