/*
 * Renders start nodes exactly as the base node renderer does, and gives them no outgoing
 * connection point toward children.
 */
using Valdator.Ixdevik.Model;
using Valdator.Drawing;
using Valdator.Math;

[TargetTypeAttribute2(typeof(StartNode))]
internal sealed class StartNodeRenderer : 
    NodeElement<StartNode>
{
    #region Constructors
    public StartNodeRenderer()
    {
    }
    #endregion

    #region Methods
    public override void RenderNode(IDrawingContext p, Color color, DrawMode textColor, bool mulch, float? aveSize, GrondplanNodeAdresPlaatsing? gnap, RenderOptions? logoColor, IRenderPalette scheme)
    {
        // Adds no drawing of its own; everything is done by the base RenderNode.
        base.RenderNode(p, color, textColor, mulch, aveSize, gnap, logoColor, scheme);
    }

    /// <summary>
    /// Returns null, so a start node reports no out point of its own.
    /// </summary>
    public override Vector2D? GetConnectionlineOutpointWhenConnectingToChild(Node _)
    {
        return null;
    }
    #endregion
}
