/*
 * Draws the heater symbol: an outline of the node's full size, an inner rectangle filled with thin
 * vertical lines one unit apart, and the address label. Without Accumulatie set to Ja the inner
 * rectangle equals the outline; with it, the rectangle is inset, or, when Ventilator is also Ja,
 * shrunk to the left half with two small circles drawn to its right.
 */
using System;
using Valdator.Drawing;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Verwarmingstoestel))]
internal sealed class HeaterRenderer : NodeElement<Verwarmingstoestel>
{
	public override void RenderNode(IDrawingContext g, Color color, DrawMode mode, bool forBom, float? exportRotation, GrondplanNodeAdresPlaatsing? exportLocation, RenderOptions options, IRenderPalette palette)
	{
		IStyleProvider linePen = palette.FillPaint(color);
		IStyleProvider thinLinePen = palette.LinePaint(color);
		palette.SolidBrush(color);
		Valdator.Math.Rectangle2D rectangle2D = new Valdator.Math.Rectangle2D(-GetNode().Width / 2f, -GetNode().Height / 2f, GetNode().Width, GetNode().Height);
		if (GetNode().Accumulatie == JaNee.Ja)
		{
			// For Width 10 and Height 6 the inset box is (−3.5, −2, 7, 4), and the Ventilator box
			// is (−4, −2, 3.5, 4), ending at x −0.5.
			rectangle2D = ((GetNode().Ventilator != JaNee.Ja) ? new Valdator.Math.Rectangle2D(-GetNode().Width / 2f + 1.5f, -GetNode().Height / 2f + 1f, GetNode().Width - 3f, GetNode().Height - 2f) : new Valdator.Math.Rectangle2D(-GetNode().Width / 2f + 1f, -2f, GetNode().Width / 2f - 1.5f, 4f));
		}
		g.DrawRectangle(linePen, -GetNode().Width / 2f, -GetNode().Height / 2f, GetNode().Width, GetNode().Height);
		g.DrawRectangle(linePen, rectangle2D.Left, rectangle2D.Top, rectangle2D.Width, rectangle2D.Height);
		for (float num = rectangle2D.Left; num < rectangle2D.Right; num += 1f)
		{
			g.DrawLine(thinLinePen, num, rectangle2D.Top, num, rectangle2D.Bottom);
		}
		if (GetNode().Accumulatie == JaNee.Ja && GetNode().Ventilator == JaNee.Ja)
		{
			g.DrawEllipse(thinLinePen, 0.5f, -1.5f, 3f, 3f);
			g.DrawEllipse(thinLinePen, 3.5f, -1.5f, 3f, 3f);
		}
		NodeLayout.DrawAddressLabel(GetNode(), g, color, mode, forBom, exportRotation, exportLocation, options, palette);
	}
}
