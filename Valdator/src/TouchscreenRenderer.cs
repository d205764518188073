/*
 * Draws the touchscreen symbol in thin strokes, then an open thick frame around it, then a count
 * label in Grondplan mode when Aantal exceeds one, and finally the address label.
 */
using System;
using System.Globalization;
using Valdator.Drawing;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Touchscreen))]
internal sealed class TouchscreenRenderer : NodeElement<Touchscreen>
{
	public override void RenderNode(IDrawingContext g, Color color, DrawMode mode, bool forBom, float? exportRotation, GrondplanNodeAdresPlaatsing? exportLocation, RenderOptions options, IRenderPalette palette)
	{
		TextStyle font = palette.BodyShape(g, forBom);
		IStyleProvider linePen = palette.FillPaint(color);
		IStyleProvider thinLinePen = palette.LinePaint(color);
		Brush2 textBrush = palette.SolidBrush(color);
		TextAlignment alignment = TextAlignment.Center;
		// Vertical strokes at x −0.35, 0.35, 1.05, 1.75 and 2.45 are bridged by 180-degree arcs in
		// boxes 0.7 wide, each spanning from one stroke's x to the next; the outline then runs
		// down the right side to a base at y 3 and back up the left.
		g.DrawLine(thinLinePen, -0.35f, 0.9f, -0.35f, -1f);
		g.DrawArc(thinLinePen, -0.35f, -1.35f, 0.7f, 0.7f, 180f, 180f);
		g.DrawLine(thinLinePen, 0.35f, -1f, 0.35f, 0.45f);
		g.DrawArc(thinLinePen, 0.35f, -0.5f, 0.7f, 0.7f, 180f, 180f);
		g.DrawLine(thinLinePen, 1.05f, -0.15f, 1.05f, 0.6f);
		g.DrawArc(thinLinePen, 1.05f, -0.3f, 0.7f, 0.7f, 180f, 180f);
		g.DrawLine(thinLinePen, 1.75f, 0.05f, 1.75f, 0.75f);
		g.DrawArc(thinLinePen, 1.75f, 0f, 0.7f, 0.7f, 180f, 180f);
		g.DrawLine(thinLinePen, 2.45f, 0.35f, 2.45f, 1.85f);
		g.DrawLine(thinLinePen, 2.45f, 1.85f, 1.9f, 2.75f);
		g.DrawLine(thinLinePen, 1.9f, 2.75f, 1.9f, 3f);
		g.DrawLine(thinLinePen, 1.9f, 3f, -0.1f, 3f);
		g.DrawLine(thinLinePen, -0.1f, 3f, -0.1f, 2.75f);
		g.DrawLine(thinLinePen, -0.1f, 2.75f, -1.1f, 1.1f);
		g.DrawArc(thinLinePen, -1.15f, 0.55f, 0.7f, 0.7f, 145f, 180f);
		g.DrawLine(thinLinePen, -0.5f, 0.7f, -0.35f, 0.9f);
		// Five short strokes placed symmetrically about x 0 radiate outward around the top of the
		// first arc.
		g.DrawLine(thinLinePen, -0.85f, -0.95f, -1.25f, -0.95f);
		g.DrawLine(thinLinePen, -0.6f, -1.55f, -0.9f, -1.85f);
		g.DrawLine(thinLinePen, 0f, -1.8f, 0f, -2.2f);
		g.DrawLine(thinLinePen, 0.6f, -1.55f, 0.9f, -1.85f);
		g.DrawLine(thinLinePen, 0.85f, -0.95f, 1.25f, -0.95f);
		// The thick frame spans x −3.5..3.5 and y −3..2, but its bottom edge is left open between
		// x −1.3 and 3.
		g.DrawLine(linePen, -1.3f, 2f, -3.5f, 2f);
		g.DrawLine(linePen, -3.5f, 2f, -3.5f, -3f);
		g.DrawLine(linePen, -3.5f, -3f, 3.5f, -3f);
		g.DrawLine(linePen, 3.5f, -3f, 3.5f, 2f);
		g.DrawLine(linePen, 3.5f, 2f, 3f, 2f);
		if (mode == DrawMode.Grondplan && GetNode().Aantal > 1)
		{
			// The box's top is Height/2 + 1 above centre and its height is Height/2, so it always
			// ends at y −1.
			Valdator.Math.Rectangle2D labelBounds = new Valdator.Math.Rectangle2D(-GetNode().Width, -GetNode().Height / 2f - 1f, 2f * GetNode().Width, GetNode().Height / 2f);
			TextSanitizer.AddText(g, ResourceStrings.GetString(-1794985977) + GetNode().Aantal.ToString(CultureInfo.InvariantCulture), font, textBrush, labelBounds, alignment);
		}
		NodeLayout.DrawAddressLabel(GetNode(), g, color, mode, forBom, exportRotation, exportLocation, options, palette);
	}
}
