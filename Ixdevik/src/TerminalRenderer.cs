using Valdator.Drawing;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Aansluitklem))]
internal sealed class TerminalRenderer : NodeRenderer<Aansluitklem>
{
	public TerminalRenderer() { }

	/// <summary>
	/// Renders the supplied node
	/// </summary>
	/// <param name="graphics">Graphics instance to which to render the supplied node</param>
	/// <param name="color">Color with which to render the node</param>
	/// <param name="context">Context of the drawing element</param>
	/// <param name="isSelected">Indicates whether the designable is in the selection</param>
	public override void Render(IGraphics graphics, Valdator.Drawing.Color color, NodeRenderContext context, bool isSelected, float? angleOffset,GrondplanNodeAdresPlaatsing? adresPlaatsing, RendererOptions options, IDrawingResources drawingResources)
	{
		// Renderen
		var pen = drawingResources.GetMediumPen(color);
		var thin = drawingResources.GetThinPen(color);
		// The two leads stop at x = -1 and x = 1, the edge of the 2-unit circle drawn next.
		graphics.DrawLine(thin, -Node.Width / 2, 0, -1, 0);
		graphics.DrawLine(thin, Node.Width / 2, 0, 1, 0);
		graphics.DrawEllipse(pen, -1, -1, 2, 2);
		graphics.DrawLine(thin, -1, -1, 1, 1);

		// Tekst
		if (string.IsNullOrEmpty(Node.Tekst))
		{
			return;
		}

		var font = drawingResources.GetRegularNodeFont(graphics, isSelected);
		var brush = drawingResources.GetSolidBrush(color);
		var format = StringFormating.TopCenter;
		// The flip rotates around the origin, so the state is saved and restored to keep it from
		// affecting later drawing.
		var state = graphics.Save();
		if (Utilities.ShouldFlipText(angleOffset))
		{
			graphics.RotateTransform(180);
		}
		// Drawn 3 units below the origin, clear of the circle of radius 1.
		graphics.TryDrawString(Node.Tekst, font, brush, 0, 3, format);
		graphics.Restore(state);
	}
}
