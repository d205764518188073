/*
 * Draws the symbol for a Transformator node: two circles, plus marks chosen by the node's
 * Beschermingstransformator, Kortsluitvast and Veiligheidstransformator values, connecting lines
 * out to the node's edges, optional text and the address label. Each option also moves the line
 * end points and the text height so they meet the outermost shape drawn.
 */
using Valdator.Drawing;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Transformator))]
internal sealed class TransformatorDrawer : NodeElement<Transformator>
{
	public override void RenderNode(IDrawingContext context, Color color, DrawMode drawMode, bool preview, float? distance, GrondplanNodeAdresPlaatsing? place, RenderOptions options, IRenderPalette palette)
	{
		IStyleProvider bestFont = palette.FillPaint(color);
		IStyleProvider bestFontThin = palette.LinePaint(color);
		TextStyle textStyle = palette.BodyShape(context, preview);
		Brush2 textBrush = palette.SolidBrush(color);
		TextAlignment alignment = TextAlignment.BaselineCenter;
		// Two circles of the same size with the fill paint, offset three units from each other
		// horizontally.
		context.DrawEllipse(bestFont, -3.5f, -2f, 4f, 4f);
		context.DrawEllipse(bestFont, -0.5f, -2f, 4f, 4f);

		if (GetNode().Beschermingstransformator == JaNee.Ja)
			context.DrawLine(bestFontThin, 0f, -2.5f, 0f, 2.5f);

		if (GetNode().Kortsluitvast == JaNee.Ja)
		{
			context.DrawLine(bestFont, 4.25f, -1f, 4.25f, 1f);
			context.DrawLine(bestFont, 3.25f, -1f, 4.25f, -1f);
			context.DrawLine(bestFont, 3.25f, 1f, 4.25f, 1f);
		}

		if (GetNode().Veiligheidstransformator != VeiligheidstransformatorType.Nee)
		{
			context.DrawLine(bestFont, -4f, -3f, 0f, -3f);
			context.DrawLine(bestFont, -4f, 3f, 0f, 3f);
			context.DrawBezier(bestFont, 0f, -3f, 2f, -3f, 4.5f, -2f, 6f, 0f);
			context.DrawBezier(bestFont, 0f, 3f, 2f, 3f, 4.5f, 2f, 6f, 0f);
		}

		if (GetNode().Veiligheidstransformator == VeiligheidstransformatorType.Gesloten)
			context.DrawLine(bestFont, -4f, -3f, -4f, 3f);

		// The left line ends at the first circle, or at the vertical bar drawn at x -4 for
		// Gesloten.
		float xc = -3.5f;
		if (GetNode().Veiligheidstransformator == VeiligheidstransformatorType.Gesloten)
			xc = -4f;
		context.DrawLine(bestFontThin, -GetNode().Width / 2f, 0f, xc, 0f);
		// The right line ends at the outermost right-hand shape: the curve tip at 6 when a
		// Veiligheidstransformator mark is drawn, else the bracket at 4.25 for Kortsluitvast, else
		// 3.5. Example: Nee with Kortsluitvast Ja gives 4.25.
		float xRight = 3.5f;
		if (GetNode().Veiligheidstransformator != VeiligheidstransformatorType.Nee)
			xRight = 6f;
		else if (GetNode().Kortsluitvast == JaNee.Ja)
			xRight = 4.25f;
		// The right connecting line is drawn only when the node has children and the first child
		// is not a Nota.
		if (GetNode().Children.Count > 0 && !(GetNode().Children[0] is Nota))
			context.DrawLine(bestFontThin, GetNode().Width / 2f, 0f, xRight, 0f);
		// The text is lifted above the highest mark: -2.7 when the curves reaching y -3 are drawn,
		// -2.2 with the protection line reaching -2.5, otherwise -1.7.
		float y = -1.7f;
		if (GetNode().Veiligheidstransformator != VeiligheidstransformatorType.Nee)
			y = -2.7f;
		else if (GetNode().Beschermingstransformator == JaNee.Ja)
			y = -2.2f;

		if (!string.IsNullOrEmpty(GetNode().Tekst))
		{
			TextSanitizer.AddText(context, GetNode().Tekst, textStyle, textBrush, 0f, y, alignment);
		}
		NodeLayout.DrawAddressLabel(GetNode(), context, color, drawMode, preview, distance, place, options, palette);
	}
}
