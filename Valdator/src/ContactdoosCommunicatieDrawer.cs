/*
 * Draws a communication contact box node as a lead line and a small bracket, then adds its
 * optional text. The lead runs from the node's left edge to its centre, and the bracket opens to
 * the right. The label sits in a frame three node widths wide. For left-pointing rotations the
 * frame is turned 180° so the label stays readable.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(ContactdoosCommunicatie))]
internal sealed class ContactdoosCommunicatieDrawer : NodeElement<ContactdoosCommunicatie>
{
	public override void RenderNode(IDrawingContext renderer, Color lineColor, DrawMode align, Boolean selected, float? rotationDegrees, GrondplanNodeAdresPlaatsing? adresPlaatsing, RenderOptions options, IRenderPalette documentContext)
	{
		IStyleProvider linePen = documentContext.FillPaint(lineColor);
		IStyleProvider mirroredPen = documentContext.LinePaint(lineColor);
		renderer.DrawLine(mirroredPen, -GetNode().Width / 2f, 0f, 0f, 0f);
		renderer.DrawLine(linePen, 0f, -2f, 0f, 2f);
		renderer.DrawLine(linePen, 0f, -2f, 2f, -2f);
		renderer.DrawLine(linePen, 0f, 2f, 2f, 2f);
		// Without text only the symbol is drawn, and no graphics state is saved.
		if (string.IsNullOrEmpty(GetNode().Tekst))
		{
			return;
		}
		TextStyle textOptions = documentContext.BodyShape(renderer, selected);
		Brush2 textBrush = documentContext.SolidBrush(lineColor);
		TextAlignment textAlignment = default;
		Rectangle2D layoutFrame = new Rectangle2D(0f, 0f, GetNode().Width * 3f, 20f);
		GraphicsState oldTransform = renderer.SaveState();
		if (AppUtilities.IsPointingLeft(rotationDegrees))
		{
			renderer.Rotate(180f);
			// With Width 10 this is 5 - 0.5 - 30 = -25.5, so the right-aligned frame ends half a
			// unit inside the node edge once rotated.
			renderer.Translate(GetNode().Width / 2f - 0.5f - GetNode().Width * 3f, 3f);
			textAlignment = TextAlignment.RightTop;
		}
		else
		{
			renderer.Translate(-GetNode().Width / 2f + 0.5f, 3f);
			textAlignment = TextAlignment.Left;
		}
		TextSanitizer.AddText(renderer, GetNode().Tekst, textOptions, textBrush, layoutFrame, textAlignment);
		// Undoes the rotation and translation so later drawing is not shifted.
		renderer.RestoreState(oldTransform);
	}
}
