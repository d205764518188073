/*
 * Renders a small device node centred on the origin as a filled bar 4 units high with its text
 * centred on it. The text is turned upright for left-pointing nodes, and the method then adds an
 * optional count label and the shared address label.
 */
using System.Globalization;
using Valdator.Drawing;
using Valdator.Ixdevik.Model;

/// <summary>
/// Draws a small device node: a flat body with its text, kept upright when the node points
/// left, and a count label when several are present.
/// </summary>
[TargetTypeAttribute2(typeof(ToestelKlein))]
internal sealed class ToestelKleinDrawer : NodeElement<ToestelKlein>
{
    public override void RenderNode(IDrawingContext context, Color color, DrawMode mode, bool highlight, float? angle, GrondplanNodeAdresPlaatsing? addressPlacement, RenderOptions options, IRenderPalette palette)
    {
        GraphicsState? savedState;
        TextStyle textStyle = palette.BodyShape(context, highlight);
        Brush2 textBrush;
        IStyleProvider fillPaint = palette.FillPaint(color);
        textBrush = palette.SolidBrush(color);
        TextAlignment textAlignment = TextAlignment.CenterCenter;
        TextAlignment countAlignment = TextAlignment.BottomCenter;
        // The bar spans y -2 to 2 across the full node width.
        context.DrawRectangle(fillPaint, -GetNode().Width / 2f, -2f, GetNode().Width, 4f);
        if (!string.IsNullOrEmpty(GetNode().Tekst))
        {
            savedState = null;
            // For a left-pointing node the text is rotated 180 degrees so it does not read upside
            // down. The state is saved first so the rotation does not carry over into later
            // drawing.
            if (AppUtilities.IsPointingLeft(angle))
            {
                savedState = context.SaveState();
                context.Rotate(180f);
            }

            TextSanitizer.AddText(context, GetNode().Tekst, textStyle, textBrush, 0f, 0f, textAlignment);
            // savedState is non-null only when a rotation happened, so each restore matches a
            // save.
            if (savedState != null)
            {
                context.RestoreState(savedState);
            }
        }

        if (mode == DrawMode.Grondplan && GetNode().Aantal > 1)
        {
            // The count is anchored at y -2, the bar's edge, with bottom-centre alignment, so the
            // label lies outside the bar on that side.
            TextSanitizer.AddText(context, ResourceStrings.GetString(-1794985977) + GetNode().Aantal.ToString(CultureInfo.InvariantCulture), textStyle, textBrush, 0f, -2f, countAlignment);
        }

        NodeLayout.DrawAddressLabel(GetNode(), context, color, mode, highlight, angle, addressPlacement, options, palette);
    }
}
