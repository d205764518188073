/*
 * Draws a motor as an ellipse of the node's size centered on the origin, with its text centered
 * inside. On floor plans a count label is added when the count is above one. The shared address
 * label is drawn last.
 */
using Valdator.Drawing;
using Valdator.Ixdevik.Model;
using System.Globalization;

[TargetTypeAttribute2(typeof(Motor))]
internal sealed class MotorRenderer : NodeElement<Motor>
{
	public override void RenderNode(IDrawingContext context, Color color, DrawMode mode, bool isPreview, float? rotation, GrondplanNodeAdresPlaatsing? placement, RenderOptions options, IRenderPalette palette)
	{
		IStyleProvider fillStyle = palette.FillPaint(color);
		TextStyle textStyle = palette.BodyShape(context, isPreview);
		Brush2 textBrush = palette.SolidBrush(color);
		context.DrawEllipse(fillStyle, (0f - GetNode().Width) / 2f, (0f - GetNode().Height) / 2f, GetNode().Width, GetNode().Height);
		if (!string.IsNullOrEmpty(GetNode().Tekst))
		{
			TextAlignment alignment = TextAlignment.Center;
			GraphicsState state = null;
			// For a left-pointing rotation the text is drawn turned 180 degrees and the saved
			// state is restored afterwards; otherwise no state is saved.
			if (AppUtilities.IsPointingLeft(rotation))
			{
				state = context.SaveState();
				context.Rotate(180f);
			}
			TextSanitizer.AddText(context, GetNode().Tekst, textStyle, textBrush, 0f, 0f, alignment);
			if (state != null)
			{
				context.RestoreState(state);
			}
		}
		if (mode == DrawMode.Grondplan && GetNode().Aantal > 1)
		{
			// Invariant culture keeps the digits unlocalized; the label sits at y -2.5,
			// bottom-centered, for example "aantal: 3" for a count of 3.
			TextSanitizer.AddText(context, "aantal: " + GetNode().Aantal.ToString(CultureInfo.InvariantCulture), textStyle, textBrush, 0f, -2.5f, TextAlignment.BottomCenter);
		}
		NodeLayout.DrawAddressLabel(GetNode(), context, color, mode, isPreview, rotation, placement, options, palette);
	}
}
