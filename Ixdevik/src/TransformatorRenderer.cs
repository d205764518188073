/*
 * Draws a Transformator node as two overlapping circles with optional marks for three properties.
 * The connecting-line ends and the text position then shift to clear whichever marks were drawn.
 */
using System;

using Valdator.Drawing;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

[Renders(typeof(Transformator))]
internal sealed class TransformatorRenderer : NodeRenderer<Transformator>
{
	public override void Render(IGraphics graphics, Color color, NodeRenderContext kind, Boolean isSelected, Single? bounds, GrondplanNodeAdresPlaatsing? adresVisibility, RendererOptions options, IDrawingResources resources)
	{
		IPen thickPen = resources.GetMediumPen(color);
		IPen thinPen = resources.GetThinPen(color);
		IFont font = resources.GetRegularNodeFont(graphics, isSelected);
		IBrush brush = resources.GetSolidBrush(color);
		StringFormating format = StringFormating.BaselineCenter;

		graphics.DrawEllipse(thickPen, -3.5f, -2f, 4f, 4f);
		graphics.DrawEllipse(thickPen, -0.5f, -2f, 4f, 4f);

		if (this.Node.Beschermingstransformator == JaNee.Ja)
		{
			graphics.DrawLine(thinPen, 0f, -2.5f, 0f, 2.5f);
		}

		if (this.Node.Kortsluitvast == JaNee.Ja)
		{
			// A bracket at x 4.25, open toward the circles, covering y -1 to 1.
			graphics.DrawLine(thickPen, 4.25f, -1f, 4.25f, 1f);
			graphics.DrawLine(thickPen, 3.25f, -1f, 4.25f, -1f);
			graphics.DrawLine(thickPen, 3.25f, 1f, 4.25f, 1f);
		}

		if (this.Node.Veiligheidstransformator != default)
		{
			// Any non-default type adds an outline: edges at y ±3 from x -4 to 0, then curves
			// meeting at the tip (6,0). Gesloten also closes x -4.
			graphics.DrawLine(thickPen, -4f, -3f, 0f, -3f);
			graphics.DrawLine(thickPen, -4f, 3f, 0f, 3f);
			graphics.DrawBezier(thickPen, 0, -3, 2, -3, 4.5f, -2, 6, 0);
			graphics.DrawBezier(thickPen, 0, 3, 2, 3, 4.5f, 2, 6, 0);
		}

		if (this.Node.Veiligheidstransformator == VeiligheidstransformatorType.Gesloten)
		{
			graphics.DrawLine(thickPen, -4f, -3f, -4f, 3f);
		}

		Single src0X = -3.5f;
		if (this.Node.Veiligheidstransformator == VeiligheidstransformatorType.Gesloten)
		{
			src0X = -4f;
		}
		// The input line stops at the left circle's edge (-3.5), or at -4 to meet the closed
		// outline.
		graphics.DrawLine(thinPen, -this.Node.Width / 2f, 0f, src0X, 0f);

		Single toX = 3.5f;
		// The outline tip takes precedence over the bracket for where the output line stops.
		if (this.Node.Veiligheidstransformator != default)
		{
			toX = 6f;
		}
		else if (this.Node.Kortsluitvast == JaNee.Ja)
		{
			toX = 4.25f;
		}
		// The output line is drawn only when there is a first child and it is not a Nota.
		if (this.Node.Children.Count > 0 && (this.Node.Children[0] is not Nota))
		{
			graphics.DrawLine(thinPen, this.Node.Width / 2f, 0f, toX, 0f);
		}

		// The baseline is -1.7, moved to -2.7 beside the outline (edges at y ±3) or to -2.2 beside
		// the x = 0 line (ends at ±2.5).
		Single textY = -1.7f;
		if (this.Node.Veiligheidstransformator != default)
		{
			textY = -2.7f;
		}
		else if (this.Node.Beschermingstransformator == JaNee.Ja)
		{
			textY = -2.2f;
		}
		if (!String.IsNullOrEmpty(this.Node.Tekst))
		{
			graphics.TryDrawString(this.Node.Tekst, font, brush, 0f, textY, format);
		}

		RenderAdres(this.Node, graphics, color, kind, isSelected, bounds, adresVisibility, options, resources);
	}
}
