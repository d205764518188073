/*
 * Draws a camera symbol for a Camera node. The housing is chosen by Type, followed by a shared
 * body and lens drawn over it. Marks for Discreet, Beweegdetectie and Beweegbaar follow. A count
 * label and the address are added after the graphics state is restored. For DomeCamera the
 * transforms applied after the dome shrink and tilt every later part until that restore. The count
 * label is therefore always drawn untransformed.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Camera))]
internal sealed class CameraRenderer : NodeRenderer<Camera>
{
    public override void Render(
        IGraphics graphics,
        Color color,
        NodeRenderContext context,
        bool isSelected,
        float? dimension,
        GrondplanNodeAdresPlaatsing? adresplaatsing,
        RendererOptions options,
        IDrawingResources resources)
    {
        IFont regularNodeFont = resources.GetRegularNodeFont(graphics, isSelected);
        IPen mediumPen = resources.GetMediumPen(color);
        IPen thinPen = resources.GetThinPen(color);
        IBrush solidBrush = resources.GetSolidBrush(color);
        StringFormating stringFormating = StringFormating.Center;

        // This state is restored at the end of the symbol, which undoes the DomeCamera scale,
        // rotate and translate before the label and address are drawn.
        IGraphicsState state = graphics.Save();

        switch (Node.Type)
        {
            case CameraType.NietGespecifieerd:
            default:
                // Unspecified or unknown types get no housing, only a 0.5-long lead at the left
                // edge. The lead appears only in the Grondplan and EendraadschemaToolboxNode
                // contexts.
                if (context == NodeRenderContext.Grondplan || context == NodeRenderContext.EendraadschemaToolboxNode)
                {
                    graphics.DrawLine(thinPen, -Node.Width / 2f, 0, -(Node.Width / 2f) + 0.5f, 0);
                }
                break;
            case CameraType.InBehuizing:
                {
                    graphics.DrawPolygon(mediumPen, new[]{
                        new Vector2D(-5.5f, -3f),
                        new Vector2D(-5.5f, 3f),
                        new Vector2D(3.5f, 3f),
                        new Vector2D(4.7f, -3f),
                    });
                    break;
                }
            case CameraType.DomeCamera:
                {
                    graphics.DrawLine(mediumPen, -5.5f, -3f, 5.5f, -3f);
                    graphics.DrawArc(mediumPen, -5.5f, -8.5f, 11f, 11f, 0f, 180f);
                    // The transforms run after the dome outline is drawn. The body, lens and marks
                    // below are drawn at 70% size, turned 10 degrees, and shifted into the dome.
                    graphics.ScaleTransform(0.7f, 0.7f);
                    graphics.RotateTransform(10);
                    graphics.TranslateTransform(-0.2f, -1);
                    break;
                }
        }

        graphics.DrawPolygon(mediumPen, new[]{
            new Vector2D(-5f, -1.5f),
            new Vector2D(-5f, 1.5f),
            new Vector2D(1.7f, 1.5f),
            new Vector2D(2.7f, -1.5f),
        });

        graphics.DrawLines(mediumPen, new[]{
            new Vector2D(2.35f, -0.5f),
            new Vector2D(3.3f, -0.5f),
            new Vector2D(3.3f, 0.5f),
            new Vector2D(2.0f, 0.5f),
        });

        if (Node.Discreet == JaNee.Ja)
        {
            // Discreet: the two diagonals of the body polygon, drawn as a cross.
            graphics.DrawLine(thinPen, -5f, -1.5f, 1.7f, 1.5f);
            graphics.DrawLine(thinPen, 2.7f, -1.5f, -5f, 1.5f);
        }

        if (Node.Beweegdetectie == JaNee.Ja)
        {
            // Beweegdetectie: an arrow from the body's centre pointing left, with its head at x =
            // -3.
            graphics.DrawLine(thinPen, 0f, 0f, -3f, 0f);
            graphics.DrawLine(thinPen, -3f, 0f, -2f, 0.5f);
            graphics.DrawLine(thinPen, -3f, 0f, -2f, -0.5f);
        }

        if (Node.Beweegbaar == JaNee.Ja)
        {
            // Beweegbaar: an arc of 90 degrees to the right of the lens, with arrowhead strokes at
            // both ends.
            graphics.DrawArc(thinPen, 1.414f, -2, 4f, 4f, -45, 90);
            graphics.DrawLine(thinPen, 4.707f, -1.414f, 5, -0.414f);
            graphics.DrawLine(thinPen, 4.707f, 1.414f, 5, 0.414f);
            graphics.DrawLine(thinPen, 4.707f, -1.414f, 5.707f, -0.707f);
            graphics.DrawLine(thinPen, 4.707f, 1.414f, 5.707f, 0.707f);
        }

        graphics.Restore(state);


        // The "xN" count appears only on the floor plan and only for more than one unit. It is
        // centred in a box twice the node width, sitting above the node. The number is formatted
        // with invariant culture digits.
        if (context == NodeRenderContext.Grondplan && Node.Aantal > 1)
        {
            Rectangle2D textBox = new Rectangle2D(-Node.Width, -Node.Height / 2 - 0.5f, 2 * Node.Width, Node.Height / 2);
            graphics.TryDrawString("x" + Node.Aantal.ToString(System.Globalization.CultureInfo.InvariantCulture), regularNodeFont, solidBrush, textBox, stringFormating);
        }

        RenderAdres(Node, graphics, color, context, isSelected, dimension, adresplaatsing, options, resources);
    }
}
