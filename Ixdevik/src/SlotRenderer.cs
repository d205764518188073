/*
 * Draws a Slot node as a square outline with an inner mark chosen by slot type, then a Grondplan
 * count label and the address.
 */
using System;
using System.Globalization;

using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Slot))]
internal sealed class SlotRenderer : NodeRenderer<Slot>
{
	public override void Render(IGraphics graphics, Color color, NodeRenderContext kind, Boolean isSelected, Single? bounds, GrondplanNodeAdresPlaatsing? adresVisibility, RendererOptions options, IDrawingResources resources)
	{
		IFont font = resources.GetRegularNodeFont(graphics, isSelected);
		IPen thickPen = resources.GetMediumPen(color);
		IPen thinPen = resources.GetThinPen(color);
		IBrush brush = resources.GetSolidBrush(color);
		StringFormating format = Valdator.Drawing.StringFormating.TopCenter;

		// Width sets both sides, so Height leaves the outline unchanged.
		graphics.DrawRectangle(thickPen, -this.Node.Width / 2, -this.Node.Width / 2, this.Node.Width, this.Node.Width);

		switch (this.Node.Type)
		{
			case SlotType.Codeslot:
			// Unknown types fall through to the Codeslot drawing.
			default:
			{
				// i takes -1.25, 0 and 1.25, giving three horizontal and three vertical lines at
				// fixed offsets, whatever the Width.
				for (Single i = -1.25f; i < 2; i += 1.25f)
				{
					graphics.DrawLine(thinPen, -this.Node.Width / 2, -i, this.Node.Width / 2, -i);
					graphics.DrawLine(thinPen, i, -this.Node.Width / 2, i, this.Node.Width / 2);
				}
				break;
			}
			case SlotType.Inschakelslot:
			{
				// A filled circle spanning y -1.5 to 0, plus a triangle from apex (0,-1.5) to a
				// base at y 1.5.
				graphics.FillEllipse(brush, -0.75f, -1.5f, 1.5f, 1.5f);
				graphics.FillPolygon(brush, [new Vector2D(0f, -1.5f), new Vector2D(-1f, 1.5f), new Vector2D(1f, 1.5f)]);
				break;
			}
			case SlotType.Tijdslot:
			{
				// A circle of radius 1.5 with two hands from the centre, one up to the rim and one
				// 0.7 to the right.
				graphics.DrawEllipse(thinPen, -1.5f, -1.5f, 3f, 3f);
				graphics.DrawLine(thinPen, 0f, -1.5f, 0f, 0f);
				graphics.DrawLine(thinPen, 0.7f, 0f, 0f, 0f);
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
