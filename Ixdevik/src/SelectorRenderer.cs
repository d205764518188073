using Valdator.Drawing;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;
using System;
using System.Globalization;

/// <summary>
/// Renderer for rendering an <see cref="Kiezer"/> instance.
/// </summary>
[Renders(typeof(Kiezer))]
internal sealed class SelectorRenderer
	: NodeRenderer<Kiezer>
{
	/// <summary>
	/// Constructor
	/// </summary>
	public SelectorRenderer() { }

	/// <summary>
	/// Renders the supplied node
	/// </summary>
	/// <param name="graphics">Graphics instance to which to render the supplied node</param>
	/// <param name="color">Color with which to render the node</param>
	/// <param name="context">Context of the drawing element</param>
	/// <param name="isSelected">Indicates whether the designable is in the selection</param>
	public override void Render(IGraphics graphics, Valdator.Drawing.Color color, NodeRenderContext context, bool isSelected, float? angleOffset, GrondplanNodeAdresPlaatsing? adresPlaatsing, RendererOptions options, IDrawingResources drawingResources)
	{
		var font = drawingResources.GetRegularNodeFont(graphics, isSelected);
		var pen = drawingResources.GetMediumPen(color);
		var thin = drawingResources.GetThinPen(color);
		var brush = drawingResources.GetSolidBrush(color);
		var format = StringFormating.BottomCenter;

		// Renderen
		graphics.DrawRectangle(pen, -Node.Width / 2, -2, Node.Width, 4);
		graphics.DrawEllipse(thin, -2.25f, -0.75f, 1.5f, 1.5f);
		graphics.DrawEllipse(thin, 0.75f, -0.75f, 1.5f, 1.5f);
		graphics.DrawLine(thin, -1.5f, -0.75f, 1.5f, -0.75f);

		// Tekst
		if (context == NodeRenderContext.Grondplan && Node.Aantal > 1)
		{
			// The label box is twice the node width, centred, and ends 0.5 above the top half of
			// the node.
			var rect = new Valdator.Math.Rectangle2D(-Node.Width, -Node.Height / 2 - .5f, 2 * Node.Width, Node.Height / 2);
			graphics.TryDrawString("x" + Node.Aantal.ToString(CultureInfo.InvariantCulture), font, brush, rect, format);
		}

		NodeRendererBase.RenderAdres(Node, graphics, color, context, isSelected, angleOffset, adresPlaatsing, options, drawingResources);
	}
}
