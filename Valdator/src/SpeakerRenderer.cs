/*
 * Draws the loudspeaker symbol, then a count label in Grondplan mode when Aantal exceeds one, then
 * the address label.
 */
using System;
using System.Globalization;
using Valdator.Drawing;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Luidspreker))]
internal sealed class SpeakerRenderer : NodeElement<Luidspreker>
{
	public override void RenderNode(IDrawingContext g, Color color, DrawMode mode, bool forBom, float? exportRotation, GrondplanNodeAdresPlaatsing? exportLocation, RenderOptions options, IRenderPalette palette)
	{
		TextStyle font = palette.BodyShape(g, forBom);
		IStyleProvider linePen = palette.FillPaint(color);
		Brush2 textBrush = palette.SolidBrush(color);
		TextAlignment alignment = TextAlignment.Center;
		// A 2.5 by 4 box left of the origin, with two lines flaring from its right corners at y ±2
		// out to y ±4 at x 2.5, closed by a vertical line there.
		g.DrawRectangle(linePen, -2.5f, -2f, 2.5f, 4f);
		g.DrawLine(linePen, 0f, -2f, 2.5f, -4f);
		g.DrawLine(linePen, 0f, 2f, 2.5f, 4f);
		g.DrawLine(linePen, 2.5f, -4f, 2.5f, 4f);
		if (mode == DrawMode.Grondplan && GetNode().Aantal > 1)
		{
			Valdator.Math.Rectangle2D labelBounds = new Valdator.Math.Rectangle2D(-GetNode().Width, -GetNode().Height / 2f - 0.5f, 2f * GetNode().Width, GetNode().Height / 2f);
			// The count uses the invariant culture, so its digits never depend on the user's
			// locale.
			TextSanitizer.AddText(g, ResourceStrings.GetString(-1794985977) + GetNode().Aantal.ToString(CultureInfo.InvariantCulture), font, textBrush, labelBounds, alignment);
		}
		NodeLayout.DrawAddressLabel(GetNode(), g, color, mode, forBom, exportRotation, exportLocation, options, palette);
	}
}
