/*
 * Renderer for NullNode that draws nothing and gives no connection point toward a parent, so
 * placeholder children stay invisible and unconnected.
 */
using Valdator.Drawing;
using Valdator.Math;
using Model = Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Valdator.Ixdevik.Model.NullNode))]
internal sealed class NullNodeRenderer : NodeElement<Model.NullNode>
{
    public override void RenderNode(IDrawingContext target, Color color, DrawMode kleurenPen, bool kleuren, float? algemeneSchaal, Model.GrondplanNodeAdresPlaatsing? adresPlaatsing, RenderOptions plaatserArgs, IRenderPalette rendererFactory)
    {
    }

    public override Vector2D? GetConnectionlineInpointWhenConnectingToParent(Model.Node node)
    {
        return null;
    }
}
