/*
 * Renderers for two node kinds, each drawing around the origin of the node's local space. A custom
 * node draws its image scaled to fit inside its width and height while keeping the image's aspect
 * ratio. In floor-plan mode it adds an "xN" count above the node, then draws the address label. A
 * plug is a thin filled bar as wide as the node, and it gives no connection-line entry point when
 * the obstructing node is a wall socket (Contactdoos).
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using System;
using System.Linq;

[TargetTypeAttribute2(typeof(CustomNode))]
internal sealed class CustomNodeRenderer : NodeElement<CustomNode>
{
    public CustomNodeRenderer() { }

    public override void RenderNode(IDrawingContext context, Color color, DrawMode mode, bool outline, float? rotationOverrideDegrees, GrondplanNodeAdresPlaatsing? adres, RenderOptions arguments, IRenderPalette palette)
    {
        // Returns before any drawing when there is no image or any size is zero or negative. This
        // also keeps the ratio divisions below from dividing by zero.
        if (GetNode().Image == null || GetNode().Image.GetWidth() <= 0 || GetNode().Image.GetHeight() <= 0 || GetNode().Width <= 0 || GetNode().Height <= 0) { return; }

        float ratioX = GetNode().Width / GetNode().Image.GetWidth();
        float ratioY = GetNode().Height / GetNode().Image.GetHeight();
        // Taking the smaller ratio makes the image fit inside the node on both axes. For a 60×20
        // node and a 20×10 image, ratioX is 3 and ratioY is 2, so the ratio is 2 and the image is
        // drawn 40×20.
        float ratio = System.Math.Min(ratioX, ratioY);

        // The three corners fix the destination centred on the origin. In the example above they
        // are (-20,-10), (20,-10) and (-20,10).
        Vector2D topLeft = new Vector2D(-GetNode().Image.GetWidth() * ratio / 2f, -GetNode().Image.GetHeight() * ratio / 2f);
        Vector2D topRight = new Vector2D(GetNode().Image.GetWidth() * ratio / 2f, -GetNode().Image.GetHeight() * ratio / 2f);
        Vector2D bottomLeft = new Vector2D(-GetNode().Image.GetWidth() * ratio / 2f, GetNode().Image.GetHeight() * ratio / 2f);

        // The source rectangle covers the whole image, and the render color is passed along for
        // masking.
        context.DrawBitmapMasked(GetNode().Image, new Vector2D[] { topLeft, topRight, bottomLeft }, new Rectangle2D(0f, 0f, GetNode().Image.GetWidth(), GetNode().Image.GetHeight()), color);

        // The count label appears only in floor-plan mode and only for more than one item. The
        // invariant culture keeps the digits free of locale formatting.
        if (mode == DrawMode.Grondplan && GetNode().Aantal > 1)
        {
            // The y position is one unit above the node's top edge, and the bottom-centre
            // alignment makes the text sit above that point. For height 20, that is y = -11.
            TextSanitizer.AddText(context, "x" + GetNode().Aantal.ToString(System.Globalization.CultureInfo.InvariantCulture), palette.BodyShape(context, outline), palette.SolidBrush(color), 0f, -GetNode().Height / 2f - 1f, TextAlignment.CenterBottom);
        }

        // The address label is drawn last, so it lies on top of the image and the count.
        NodeLayout.DrawAddressLabel(GetNode(), context, color, mode, outline, rotationOverrideDegrees, adres, arguments, palette);
    }
}

[TargetTypeAttribute2(typeof(Stekker))]
internal sealed class StekkerRenderer : NodeElement<Stekker>
{
    public StekkerRenderer() { }

    public override void RenderNode(IDrawingContext context, Color color, DrawMode mode, bool outline, float? rotationOverrideDegrees, GrondplanNodeAdresPlaatsing? adres, RenderOptions arguments, IRenderPalette palette)
    {
        Brush2 brush = palette.SolidBrush(color);
        // Fills a bar 1.5 units tall, centred on the origin on both axes, spanning the node's full
        // width.
        context.FillRectangle(brush, -GetNode().Width / 2f, -0.75f, GetNode().Width, 1.5f);
    }

    public override Vector2D? GetConnectionlineInpointWhenConnectingToParent(Node obstructingNode)
    {
        // Against a Contactdoos there is no entry point at all. Every other obstructing node falls
        // through to the base behaviour.
        if (obstructingNode is Contactdoos)
        {
            return null;
        }
        return base.GetConnectionlineInpointWhenConnectingToParent(obstructingNode);
    }
}
