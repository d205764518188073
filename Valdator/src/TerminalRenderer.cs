/*
 * Draws a terminal: two leads along the x axis, a circle of radius 1 at the origin with a diagonal
 * through it, and optional text below.
 */
using Valdator.Drawing;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Aansluitklem))]
internal sealed class TerminalRenderer : NodeElement<Aansluitklem>
{
	public override void RenderNode(IDrawingContext context, Color color, DrawMode mode, bool isPreview, float? rotation, GrondplanNodeAdresPlaatsing? placement, RenderOptions options, IRenderPalette palette)
	{
		IStyleProvider fillStyle = palette.FillPaint(color);
		IStyleProvider lineStyle = palette.LinePaint(color);
		// Leads run from ±Width/2 to the circle edge at ±1; for example, Width 10 gives -5 to -1
		// and 5 to 1.
		context.DrawLine(lineStyle, -GetNode().Width / 2f, 0f, -1f, 0f);
		context.DrawLine(lineStyle, GetNode().Width / 2f, 0f, 1f, 0f);
		context.DrawEllipse(fillStyle, -1f, -1f, 2f, 2f);
		context.DrawLine(lineStyle, -1f, -1f, 1f, 1f);
		if (string.IsNullOrEmpty(GetNode().Tekst))
		{
			return;
		}
		TextStyle textStyle = palette.BodyShape(context, isPreview);
		Brush2 textBrush = palette.SolidBrush(color);
		TextAlignment alignment = TextAlignment.Center;
		// State is saved even without rotation, so the restore always has a matching save; the
		// text sits at y 3, centered.
		GraphicsState state = context.SaveState();
		if (AppUtilities.IsPointingLeft(rotation))
		{
			context.Rotate(180f);
		}
		TextSanitizer.AddText(context, GetNode().Tekst, textStyle, textBrush, 0f, 3f, alignment);
		context.RestoreState(state);
	}
}
