/*
 * Draws the microphone symbol: a circle with a vertical bar along its right edge, four short
 * slanted strokes to its right when Selectief is Ja, a count label above the symbol in Grondplan
 * mode when Aantal exceeds one, and finally the address label.
 */
using System;
using System.Globalization;
using Valdator.Drawing;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Microfoon))]
internal sealed class MicrophoneRenderer : NodeElement<Microfoon>
{
	public override void RenderNode(IDrawingContext g, Color color, DrawMode mode, bool forBom, float? exportRotation, GrondplanNodeAdresPlaatsing? exportLocation, RenderOptions options, IRenderPalette palette)
	{
		TextStyle font = palette.BodyShape(g, forBom);
		IStyleProvider linePen = palette.FillPaint(color);
		IStyleProvider thinLinePen = palette.LinePaint(color);
		Brush2 textBrush = palette.SolidBrush(color);
		TextAlignment alignment = TextAlignment.Center;
		g.DrawEllipse(linePen, -3f, -2f, 4f, 4f);
		g.DrawLine(linePen, 1f, -2f, 1f, 2f);
		if (GetNode().Selectief == JaNee.Ja)
		{
			float[] array = new float[4] { -2f, 0f, 1.25f, 2f };
			foreach (float y in array)
			{
				g.DrawLine(thinLinePen, 1f, y, 3f, y + 0.75f);
			}
		}
		if (mode == DrawMode.Grondplan && GetNode().Aantal > 1)
		{
			// For Width 6 and Height 4 the box spans x −6..6 and y −2.5..−0.5; the count uses the
			// invariant culture, so its digits never depend on locale.
			Valdator.Math.Rectangle2D labelBounds = new Valdator.Math.Rectangle2D(-GetNode().Width, -GetNode().Height / 2f - 0.5f, 2f * GetNode().Width, GetNode().Height / 2f);
			int num = GetNode().Aantal;
			TextSanitizer.AddText(g, ResourceStrings.GetString(-1794985977) + num.ToString(CultureInfo.InvariantCulture), font, textBrush, labelBounds, alignment);
		}
		NodeLayout.DrawAddressLabel(GetNode(), g, color, mode, forBom, exportRotation, exportLocation, options, palette);
	}
}
