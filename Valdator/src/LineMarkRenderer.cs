/*
 * Draws a LineMark: nothing in preview, a centered square on floor plans, and a short diagonal
 * from (-3, -2) to (3, 2) in both single-line diagram modes; any other mode draws nothing.
 */
using Valdator.Drawing;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(LineMark))]
internal sealed class LineMarkRenderer : NodeElement<LineMark>
{
	public override void RenderNode(IDrawingContext context, Color color, DrawMode mode, bool isPreview, float? rotation, GrondplanNodeAdresPlaatsing? placement, RenderOptions options, IRenderPalette palette)
	{
		if (isPreview)
		{
			return;
		}
		switch (mode)
		{
		case DrawMode.Grondplan:
			// The scaled area is refreshed before the tree check, so it stays current even when no
			// square is drawn.
			GetNode().SetScaledWorldArea(options.GetOpacity(), options.GetScale());
			if (!GetNode().AreBothMarksStillInMainTree)
			{
				break;
			}
			StrokeStyle markerStyle = palette.BrushForRadius(options.GetScale());
			// Square of side ScaledWorldArea.Width centered on the origin; for example, width 4
			// spans -2 to 2 on both axes.
			context.DrawRectangle(markerStyle, (0f - GetNode().ScaledWorldArea.Width) / 2f, (0f - GetNode().ScaledWorldArea.Width) / 2f, GetNode().ScaledWorldArea.Width, GetNode().ScaledWorldArea.Width);
			return;
		case DrawMode.Eendraadschema:
		case DrawMode.EendraadschemaToolboxNode:
		{
			using StrokeStyle accentStyle = palette.AccentBrush(GetNode().Kleur);
			context.DrawLine(accentStyle, -3f, -2f, 3f, 2f);
			break;
		}
		}
	}
}
