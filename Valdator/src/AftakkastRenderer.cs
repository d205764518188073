/*
 * Renders an Aftakkast node as an ellipse with a solid centre disc and its address label, and
 * joins connection lines at the node's own position.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Aftakkast))]
sealed class AftakkastRenderer : NodeElement<Aftakkast>
{
    public override void RenderNode(IDrawingContext canvas, Color color, DrawMode displayMode, bool isPrint, float? printFactor, GrondplanNodeAdresPlaatsing? grondplanNodeAdresPlaatsing, RenderOptions? options, IRenderPalette resourceIndex)
    {
        var fillPaint = resourceIndex.FillPaint(color);
        var innerBrush = resourceIndex.SolidBrush(color);
        canvas.DrawEllipse(fillPaint, -GetNode().Width / 2, -GetNode().Height / 2, GetNode().Width, GetNode().Height);

        // The disc radius scales with width: a node 14 wide gets radius 1.5 * 14 / 7 = 3, so a
        // disc 6 across centred on the origin.
        float constant = 1.5f * GetNode().Width / 7f;
        canvas.FillEllipse(innerBrush, -constant, -constant, 2 * constant, 2 * constant);

        NodeLayout.DrawAddressLabel(GetNode(), canvas, color, displayMode, isPrint, printFactor, grondplanNodeAdresPlaatsing, options, resourceIndex);
    }

    public override Vector2D? GetConnectionlineOutpointWhenConnectingToChild(Node node)
    {
        return GetNode().Position;
    }

    public override Vector2D? GetConnectionlineInpointWhenConnectingToParent(Node node)
    {
        // Only a node that is itself an Aftakkast links straight to this node's centre; any other
        // node gets the base class point.
        if (node is Aftakkast) return GetNode().Position;

        return base.GetConnectionlineInpointWhenConnectingToParent(node);
    }

    public override ConnectionKind GetConnectionKindToChild(Node node)
    {
        return ConnectionKind.Direct;
    }
}
