/*
 * Draws a domotic control node as a horizontal row of small symbols, one for each flag set to Ja,
 * in the order Draadloos, Drukknop, Geprogrammeerd, Detectie. Render first shifts the origin left,
 * then draws each symbol around (0,0) and moves the origin right by 2.5 units, so the helpers
 * never need their own offsets.
 */
using Valdator.Drawing;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

/// <summary>
/// Renderer for rendering an <see cref="DomoticaSturing"/> instance.
/// </summary>
[Renders(typeof(DomoticaSturing))]
internal sealed class DomoticControlRenderer
	: NodeRenderer<DomoticaSturing>
{
	/// <summary>
	/// Constructor
	/// </summary>
	public DomoticControlRenderer() { }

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
		var font = drawingResources.GetSmallNodeFont(graphics, isSelected);
		var brush = drawingResources.GetSolidBrush(color);

		// Starting shift is half the row's span. For CountIcons() = 3 it is (-3 + 1) * 2.5 / 2 =
		// -2.5, which puts the icons at -2.5, 0 and 2.5; for a count of 1 it is 0.
		float dx = (float)(-Node.CountIcons() + 1) * 2.5f / 2f;
		graphics.TranslateTransform(dx, 0);
		if (Node.Draadloos == JaNee.Ja)
		{
			this.TeKenWeerstand(graphics, color, drawingResources);
			// Every set flag advances by the same 2.5 step used in dx, so the step and the
			// starting shift must change together.
			graphics.TranslateTransform(2.5f, 0);
		}
		if (Node.Drukknop == JaNee.Ja)
		{
			this.TekenDrukknop(graphics, color, drawingResources);
			graphics.TranslateTransform(2.5f, 0);
		}
		if (Node.Geprogrammeerd == JaNee.Ja)
		{
			this.TeKenContact(graphics, color, drawingResources);
			graphics.TranslateTransform(2.5f, 0);
		}
		if (Node.Detectie == JaNee.Ja)
		{
			this.TekenDetectie(graphics, color, drawingResources);
			graphics.TranslateTransform(2.5f, 0);
		}
	}

	/// <summary>
	/// Three concentric arcs of radius 0.5, 1 and 1.5, centred at (-0.85, 0). Each sweeps 90
	/// degrees starting at -45.
	/// </summary>
	private void TeKenWeerstand(IGraphics graphics, Valdator.Drawing.Color color, IDrawingResources drawingResources)
	{
		var thin = drawingResources.GetThinPen(color);
		foreach (var r in new float[] { .5f, 1f, 1.5f })
		{
			graphics.DrawArc(thin, -.85f - r, -r, 2 * r, 2 * r, -45, 90);
		}
	}
	/// <summary>
	/// Two arcs of equal radius 1.5 with centres one unit apart, at x = -1.85 and x = -0.85.
	/// </summary>
	private void TekenDetectie(IGraphics graphics, Valdator.Drawing.Color color, IDrawingResources drawingResources)
	{
		var thin = drawingResources.GetThinPen(color);
		var r = 1.5f;
		foreach (var x in new float[] { -1.85f, -0.85f })
		{
			graphics.DrawArc(thin, x - r, -r, 2 * r, 2 * r, -45, 90);
		}
	}

	/// <summary>
	/// Two concentric circles at the origin, of radius 1 and 0.6.
	/// </summary>
	private void TekenDrukknop(IGraphics graphics, Valdator.Drawing.Color color, IDrawingResources drawingResources)
	{
		var thin = drawingResources.GetThinPen(color);
		graphics.DrawEllipse(thin, -1, -1, 2, 2);
		graphics.DrawEllipse(thin, -.6f, -.6f, 1.2f, 1.2f);
	}

	/// <summary>
	/// A circle of radius 1 with two strokes from its centre: 0.75 upward and 0.5 to the left.
	/// </summary>
	private void TeKenContact(IGraphics graphics, Valdator.Drawing.Color color, IDrawingResources drawingResources)
	{
		var thin = drawingResources.GetThinPen(color);
		graphics.DrawEllipse(thin, -1, -1, 2, 2);
		graphics.DrawLine(thin, 0, 0, 0, -.75f);
		graphics.DrawLine(thin, 0, 0, -0.5f, 0);
	}
}
