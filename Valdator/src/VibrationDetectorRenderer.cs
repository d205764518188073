/*
 * Draws a Trillingsdetector node in local coordinates: an ellipse on a vertical stem, a cross when
 * Actief is Ja, a base chosen by Type, a count label on floor plans, and finally the address
 * label.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Trillingsdetector))]
internal sealed class VibrationDetectorRenderer : NodeElement<Trillingsdetector>
{
	public override void RenderNode(IDrawingContext padTekening, Color penkleur, DrawMode invoertype, bool render, float? highlightedIndex, GrondplanNodeAdresPlaatsing? adres_rotatie, RenderOptions vlak, IRenderPalette context)
	{
		var text = context.BodyShape(padTekening, render);
		var pen = context.FillPaint(penkleur);
		context.LinePaint(penkleur);
		var tekstpen = context.SolidBrush(penkleur);
		var extentie = TextAlignment.Center;
		var detector = GetNode();

		padTekening.DrawEllipse(pen, -1f, -2f, 2f, 2f);
		padTekening.DrawLine(pen, 0f, -3.5f, 0f, -2f);
		if (detector.Actief == JaNee.Ja)
		{
			// 0.707 is about 1/√2, so both diagonals cross at (0,-1) and each end lies one unit
			// from that point.
			float q = 0.707f;
			padTekening.DrawLine(pen, -q, -1f - q, q, -1f + q);
			padTekening.DrawLine(pen, -q, -1f + q, q, -1f - q);
		}

		switch (detector.Type)
		{
			case TrillingsdetectorType.Mechanisch:
				// Traces a U outline one unit thick; with Width 6, the outer edge spans x -3..3
				// and y -2..1, and the notch spans x -2..2 down to y 0.
				padTekening.DrawPolygon(pen, new Valdator.Math.Vector2D[]{
					new (-detector.Width/2f, -2f),
					new (-detector.Width/2f, 1f),
					new (detector.Width/2f, 1f),
					new (detector.Width/2f, -2f),
					new (detector.Width/2f - 1f, -2f),
					new (detector.Width/2f - 1f, 0f),
					new (-detector.Width/2f + 1f, 0f),
					new (-detector.Width/2f + 1f, -2f)
				});
				break;
			default:
				// The base is a line along y = 0 with end ticks from y -1 to 1.
				padTekening.DrawLine(pen, -detector.Width / 2f, 0f, detector.Width / 2f, 0f);
				padTekening.DrawLine(pen, -detector.Width / 2f, -1f, -detector.Width / 2f, 1f);
				padTekening.DrawLine(pen, detector.Width / 2f, -1f, detector.Width / 2f, 1f);
				break;
		}

		if (invoertype == DrawMode.Grondplan && detector.Aantal > 1)
		{
			// Width 4 and Height 6 give the arguments (-4, -3.5, 8, 3); the label is "«" plus the
			// invariant count, so Aantal 3 gives "«3".
			Valdator.Math.Rectangle2D r = new Valdator.Math.Rectangle2D(-detector.Width, -detector.Height / 2f - .5f, 2f * detector.Width, detector.Height / 2f);
			TextSanitizer.AddText(padTekening, $"«{detector.Aantal.ToString(System.Globalization.CultureInfo.InvariantCulture)}", text, tekstpen, r, extentie);
		}

		NodeLayout.DrawAddressLabel(detector, padTekening, penkleur, invoertype, render, highlightedIndex, adres_rotatie, vlak, context);
	}
}
