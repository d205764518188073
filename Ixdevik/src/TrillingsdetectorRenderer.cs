/*
 * Draws a Trillingsdetector node as a small circle on a stem, crossed when Actief is Ja, with a
 * base shape at y 0 to 1 chosen by type. It then adds a Grondplan count label and the address.
 */
using System;
using System.Globalization;

using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Trillingsdetector))]
internal sealed class TrillingsdetectorRenderer : NodeRenderer<Trillingsdetector>
{
	public override void Render(IGraphics graphics, Color color, NodeRenderContext kind, Boolean isSelected, Single? bounds, GrondplanNodeAdresPlaatsing? adresVisibility, RendererOptions options, IDrawingResources resources)
	{
		IFont font = resources.GetRegularNodeFont(graphics, isSelected);
		IPen thickPen = resources.GetMediumPen(color);
		IPen thinPen = resources.GetThinPen(color);
		IBrush brush = resources.GetSolidBrush(color);
		StringFormating format = Valdator.Drawing.StringFormating.TopCenter;
		// A radius-1 circle centred at (0,-1), with the stem continuing from its rim at y -2 to y
		// -3.5.
		graphics.DrawEllipse(thickPen, -1, -2, 2, 2);
		graphics.DrawLine(thickPen, 0, -3.5f, 0, -2);
		if (this.Node.Actief == JaNee.Ja)
		{
			// 0.707 is about 1/√2, so the cross's ends land on the radius-1 circle: 0.707² × 2 ≈
			// 1.
			const Single size = 0.707f;
			graphics.DrawLine(thickPen, -size, -1 - size, size, -1 + size);
			graphics.DrawLine(thickPen, -size, -1 + size, size, -1 - size);
		}
		switch (this.Node.Type)
		{
			case TrillingsdetectorType.Glasbreuk:
			// Unknown types fall through to the Glasbreuk drawing, a Width-long line with end
			// ticks from y -1 to 1.
			default:
			{
				graphics.DrawLine(thickPen, -this.Node.Width / 2, 0f, this.Node.Width / 2, 0f);
				graphics.DrawLine(thickPen, -this.Node.Width / 2, -1f, -this.Node.Width / 2, 1f);
				graphics.DrawLine(thickPen, this.Node.Width / 2, -1f, this.Node.Width / 2, 1f);
				break;
			}
			case TrillingsdetectorType.Mechanisch:
			{
				// Traces a channel with walls 1 unit thick. For Width 6, the outer sides sit at x
				// ±3 and the inner sides at ±2, with the floor spanning y 0 to 1.
				graphics.DrawPolygon(thickPen, new Vector2D[]{
					new Vector2D(-this.Node.Width / 2, -2f), new Vector2D(-this.Node.Width / 2, 1), new Vector2D(this.Node.Width / 2, 1),
					new Vector2D(this.Node.Width / 2, -2), new Vector2D(this.Node.Width / 2 - 1, -2), new Vector2D(this.Node.Width / 2 - 1, 0),
					new Vector2D(-this.Node.Width / 2 + 1, 0), new Vector2D(-this.Node.Width / 2 + 1, -2)
				});
				break;
			}
		}
		if (kind == NodeRenderContext.Grondplan && this.Node.Aantal > 1)
		{
			Rectangle2D textArea = new Rectangle2D(-this.Node.Width, -this.Node.Height / 2 - 0.5f, 2 * this.Node.Width, this.Node.Height / 2);
			graphics.TryDrawString("x" + this.Node.Aantal.ToString(CultureInfo.InvariantCulture), font, brush, textArea, format);
		}
		RenderAdres(this.Node, graphics, color, kind, isSelected, bounds, adresVisibility, options, resources);
	}
}
