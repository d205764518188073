/*
 * Draws the Voorschakelapparaat node as two rectangles centred on the origin, both in the
 * selection colour: an outer one built from the palette's fill paint and an inner one from its
 * line paint.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;


[TargetTypeAttribute2(typeof(Voorschakelapparaat))]
internal sealed class BallastRenderer : NodeElement<Voorschakelapparaat>
{
    public BallastRenderer()
    {
    }

    public override void RenderNode(IDrawingContext drawer, Color selectionColor, DrawMode mode, bool fakedConnections, float? outlineWidth, GrondplanNodeAdresPlaatsing? adresPlaatsing, RenderOptions canvasSetup, IRenderPalette legacyComponentseRenderingContext)
    {
        var h = legacyComponentseRenderingContext.FillPaint(selectionColor);
        var f = legacyComponentseRenderingContext.LinePaint(selectionColor);
        // The outer box spans x -5..5 and y -3..3, and the inner box spans -3.5..3.5 and
        // -1.5..1.5, so both share the origin as their centre.
        drawer.DrawRectangle(h, -5f, -3f, 10f, 6f);
        drawer.DrawRectangle(f, -3.5f, -1.5f, 7f, 3f);
    }
}
