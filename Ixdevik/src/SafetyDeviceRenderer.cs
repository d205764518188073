using Valdator.Drawing;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

/// <summary>
/// Renderer for rendering an <see cref="Beveiliging"/> instance.
/// </summary>
[Renders(typeof(Beveiliging))]
internal sealed class SafetyDeviceRenderer
	: NodeRenderer<Beveiliging>
{
	/// <summary>
	/// Constructor
	/// </summary>
	public SafetyDeviceRenderer() { }

	/// <summary>
	/// Renders the supplied node
	/// </summary>
	/// <param name="graphics">Graphics instance to which to render the supplied node</param>
	/// <param name="color">Color with which to render the node</param>
	/// <param name="context">Context of the drawing element</param>
	/// <param name="isSelected">Indicates whether the designable is in the selection</param>
	public override void Render(IGraphics graphics, Valdator.Drawing.Color color, NodeRenderContext context, bool isSelected, float? angleOffset, GrondplanNodeAdresPlaatsing? adresPlaatsing, RendererOptions options, IDrawingResources drawingResources)
	{
		// Renderen
		var thin = drawingResources.GetThinPen(color);
		switch (Node.Type)
		{
			// Any type not listed falls back to the thermal shape: an open box over the node width
			// and half its height.
			case BeveiligingType.Thermisch:
			default:
				graphics.DrawLine(thin, -Node.Width / 2, 0, -Node.Width / 2, -Node.Height / 2);
				graphics.DrawLine(thin, -Node.Width / 2, -Node.Height / 2, Node.Width / 2, -Node.Height / 2);
				graphics.DrawLine(thin, Node.Width / 2, 0, Node.Width / 2, -Node.Height / 2);
				break;
			case BeveiligingType.Elektromagnetisch:
				// The control points sit 1 unit above the top edge, so the curve peaks above half
				// the height.
				graphics.DrawBezier(thin, new Valdator.Math.Vector2D(-Node.Width / 2, 0), new Valdator.Math.Vector2D(-1f, -Node.Height / 2 - 1f), new Valdator.Math.Vector2D(1f, -Node.Height / 2 - 1f), new Valdator.Math.Vector2D(Node.Width / 2, 0));
				break;
		}
	}
}
