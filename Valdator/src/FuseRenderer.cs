/*
 * Draws a fuse node symbol: a line across the node's width through its origin, a small rectangle
 * centred on it, the node's text below, and its phase text turned 90 degrees.
 */
using Valdator.Ixdevik.Model;
using Valdator.Drawing;

[TargetTypeAttribute2(typeof(Smeltveiligheid))]
internal sealed class FuseRenderer :
    NodeElement<Smeltveiligheid>
{
    #region Constructors
    public FuseRenderer()
    {
    }
    #endregion

    #region Methods
    public override void RenderNode(IDrawingContext p, Color color, DrawMode textColor, bool mulch, float? aveSize, GrondplanNodeAdresPlaatsing? gnap, RenderOptions? logoColor, IRenderPalette scheme)
    {
        TextStyle textBuffer = scheme.BodyShape(p, mulch);
        scheme.SmallShape(p, mulch);

        IStyleProvider rectangleBrush = scheme.FillPaint(color);
        IStyleProvider brush = scheme.LinePaint(color);
        Brush2 textBrush = scheme.SolidBrush(color);

        TextAlignment edge = TextAlignment.Left;

        p.DrawLine(brush, -GetNode().Width / 2f, 0f, GetNode().Width / 2f, 0f);
        p.DrawRectangle(rectangleBrush, -Metrics.Width / 2, -Metrics.Height / 2, Metrics.Width, Metrics.Height);

        string? content = GetNode().GetText();

        if (string.IsNullOrEmpty(content) is false)
        {
            TextSanitizer.AddText(p, content, textBuffer, textBrush, 0, 3f, edge);
        }

        if (string.IsNullOrEmpty(GetNode().Fase) is false)
        {
            // The rotation is saved and restored so only the phase text is turned; its position is
            // given in the rotated frame.
            var res = p.SaveState();

            p.Rotate(90f);
            TextSanitizer.AddText(p, GetNode().Fase, textBuffer, textBrush, -1, GetNode().Width / 2f + 3);

            p.RestoreState(res);
        }
    }

    /// <summary>
    /// Rectangle size shared by every fuse renderer; the fields are static and writable, so a
    /// change affects all fuses.
    /// </summary>
    private static class Metrics
    {
        public static float Width = 8.0f;
        public static float Height = 3.5f;
    }
    #endregion
}
