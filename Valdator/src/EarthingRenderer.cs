/*
 * Draws the earthing symbol centred on the node origin: a thin vertical lead from the top edge
 * down to the origin, three horizontal bars that shorten downward, and the node's text, if any,
 * placed at the bars' right end.
 */
using Valdator.Drawing;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Aarding))]
internal sealed class EarthingRenderer : NodeElement<Aarding>
{
	public override void RenderNode(IDrawingContext g, Color color, DrawMode mode, bool forBom, float? exportRotation, GrondplanNodeAdresPlaatsing? exportLocation, RenderOptions options, IRenderPalette palette)
	{
		IStyleProvider linePen = palette.FillPaint(color);
		IStyleProvider thinLinePen = palette.LinePaint(color);
		g.DrawLine(thinLinePen, 0f, -GetNode().Height / 2f, 0f, 0f);
		g.DrawLine(linePen, -GetNode().Width / 2f, 0f, GetNode().Width / 2f, 0f);
		// Each lower bar is inset 0.75 more at both ends; for Width 6 the bars span −3..3,
		// −2.25..2.25 and −1.5..1.5.
		g.DrawLine(linePen, -GetNode().Width / 2f + 0.75f, 1f, GetNode().Width / 2f - 0.75f, 1f);
		g.DrawLine(linePen, -GetNode().Width / 2f + 1.5f, 2f, GetNode().Width / 2f - 1.5f, 2f);
		if (!string.IsNullOrEmpty(GetNode().Tekst))
		{
			TextStyle font = palette.BodyShape(g, forBom);
			Brush2 textBrush = palette.SolidBrush(color);
			GraphicsState previousState = g.SaveState();
			if (AppUtilities.IsPointingLeft(exportRotation))
			{
				g.Rotate(180f);
			}
			g.Translate(GetNode().Width / 2f, -1f);
			TextSanitizer.AddText(g, GetNode().Tekst, font, textBrush, 0f, 0f);
			g.RestoreState(previousState);
		}
	}
}
