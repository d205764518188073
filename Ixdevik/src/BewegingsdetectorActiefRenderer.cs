/*
 * Draws the BewegingsdetectorActief symbol in node-local coordinates centred on the origin. It
 * places a pair of inward-facing arrowheads with arcs at the two ends of Node.Width and joins them
 * with a thin line, then adds an optional count label and the address. Node.Height is only used to
 * place the count label.
 */
using System;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;
using IGraphics = Valdator.Drawing.IGraphics;
using Color = Valdator.Drawing.Color;
using Ixdevik = Valdator.Ixdevik;
using Model = Valdator.Ixdevik.Model;
using Valdator.Math;
using Valdator.Drawing;

[Renders(typeof (Model.BewegingsdetectorActief))]
internal sealed class BewegingsdetectorActiefRenderer: NodeRenderer< Model.BewegingsdetectorActief >
{
	public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool printMode, float? textAngleBias, GrondplanNodeAdresPlaatsing? placement, Ixdevik.RendererOptions options, Ixdevik.IDrawingResources drawingResources)
	{
		IFont font = drawingResources.GetRegularNodeFont (graphics, printMode);
		IPen mediumPen = drawingResources.GetMediumPen (color);
		IPen thinPen = drawingResources.GetThinPen (color);
		IBrush brush = drawingResources.GetSolidBrush (color);
		StringFormating format = StringFormating.CenterCenter;
		// Each arrowhead is two medium lines from the edge point (±Width/2, 0) to points 2.77
		// inward and 1.15 above or below the axis. The arc beside it is a 60-degree slice of a
		// radius-3 circle centred on that edge point, opening inward: it is centred on 0° on the
		// left and on -180° on the right.
		graphics.DrawLine (mediumPen, -Node.Width / 2 , 0, -Node.Width / 2 + 2.77f, -1.15f);
		graphics.DrawLine (mediumPen, -Node.Width / 2 , 0, -Node.Width / 2 + 2.77f, +1.15f);
		graphics.DrawArc (mediumPen, -Node.Width / 2 - 3, -3, 6, 6, 0 - 60/2, 60);

		graphics.DrawLine (mediumPen, Node.Width / 2 , 0, Node.Width / 2 - 2.77f, -1.15f);
		graphics.DrawLine (mediumPen, Node.Width / 2 , 0, Node.Width / 2 - 2.77f, +1.15f);
		graphics.DrawArc (mediumPen, Node.Width / 2 - 3, -3, 6, 6, -180 - 60/2, 60);

		// The connecting line stops 3 short of each edge, where the arcs sit.
		graphics.DrawLine (thinPen, -Node.Width / 2 + 3, 0, Node.Width / 2 - 3, 0);

		// The quantity label is drawn only on the floor plan and only for counts of 2 or more. It
		// is centred in a band that ends at the vertical centre and starts 0.5 above the top. The
		// invariant culture keeps the digits independent of locale.
		if (context == NodeRenderContext.Grondplan && Node.Aantal > 1)
		{
			Valdator.Math.Rectangle2D textBounds = new Valdator.Math.Rectangle2D (-Node.Width, -Node.Height / 2 - 0.5f, 2 * Node.Width, Node.Height / 2);
			graphics.TryDrawString ("x" + Node.Aantal.ToString (System.Globalization.CultureInfo.InvariantCulture), font, brush, textBounds, format);
		}

		RenderAdres (Node, graphics, color, context, printMode, textAngleBias, placement, options, drawingResources);
	}
}
