using System;
using System.Globalization;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

/// <summary>
/// Renderer for rendering an <see cref="Intercom"/> instance.
/// </summary>
[Renders(typeof(Intercom))]
internal sealed class IntercomRenderer
	: NodeRenderer<Intercom>
{
	/// <summary>
	/// Constructor
	/// </summary>
	public IntercomRenderer() { }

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
		var brush = drawingResources.GetSolidBrush(color);
		var format = StringFormating.BottomCenter;

		// Renderen
		graphics.DrawRectangle(pen, -4, -2, 6, 4);
		graphics.DrawRectangle(pen, -1, -1, 1, 2);
		graphics.DrawLine(pen, 2, -2, 0, -1);
		graphics.DrawLine(pen, 2, 2, 0, 1);

		// This pen is created rather than fetched, so it is disposed here after the arrow is
		// drawn.
		using (var arrowPen = drawingResources.CreateMediumPen(color))
		{
			// Double-headed arrow from x 0 to 3.5 with 1-unit heads at both ends.
			graphics.DrawLine(arrowPen, 0, 0, 3.5f, 0);
			graphics.DrawLine(arrowPen, 0, 0, 1, 0.5f);
			graphics.DrawLine(arrowPen, 0, 0, 1, -0.5f);
			graphics.DrawLine(arrowPen, 3.5f, 0, 2.5f, -0.5f);
			graphics.DrawLine(arrowPen, 3.5f, 0, 2.5f, 0.5f);
		}

		// Tekst
		if (context == NodeRenderContext.Grondplan && Node.Aantal > 1)
		{
			var rect = new Valdator.Math.Rectangle2D(-Node.Width, -Node.Height / 2 - .5f, 2 * Node.Width, Node.Height / 2);
			graphics.TryDrawString("x" + Node.Aantal.ToString(CultureInfo.InvariantCulture), font, brush, rect, format);
		}

		// The address is drawn last, on top of the symbol.
		NodeRendererBase.RenderAdres(Node, graphics, color, context, isSelected, angleOffset, adresPlaatsing, options, drawingResources);
	}
}
