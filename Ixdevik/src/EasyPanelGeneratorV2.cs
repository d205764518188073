/*
 * Holds a converter that turns plain AutomatischeSchakelaar nodes into export CircuitBreaker
 * components, and the CombiNode renderer. The renderer draws every cell's child node through the
 * renderer registry inside a grid of rows and columns. It then draws the frame, row separators, an
 * optional wireless mark, a count label and the address on top of the cells.
 */
using System;
using System.Collections.Generic;
using log4net;
using System.Linq;
using Valdator.Drawing;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;
using IGraphics = Valdator.Drawing.IGraphics;
using Color = Valdator.Drawing.Color;
using Ixdevik = Valdator.Ixdevik;
using Model = Valdator.Ixdevik.Model;
using EasyPanel = Valdator.Ixdevik.Export.EasyPanel;

internal sealed class CircuitBreakerConverter : ExportComponentFactory
{
	/// <summary>
	/// Returns null for anything that is not an AutomatischeSchakelaar of type Automaat with
	/// VerliesStroomsterkte of 0 or less. Each optional field is copied only when set: an empty
	/// Uitschakelcurve, a zero NominaleStroomsterkte or an AantalPolen that casts to 0 leaves that
	/// component property unassigned.
	/// </summary>
	public override EasyPanel.BaseComponent CreateComponent( Node node )
	{
		AutomatischeSchakelaar next = node as AutomatischeSchakelaar;
		if ( next == null )
			return null;
		if ( next.Type != Model.AutomatischeSchakelaarType.Automaat || next.VerliesStroomsterkte > 0 )
			return null;

		EasyPanel.CircuitBreaker nextTyped = new EasyPanel.CircuitBreaker();
		if (!(String.IsNullOrEmpty(next.Uitschakelcurve)))
		{
			nextTyped.Curve = next.Uitschakelcurve;
		}

		if (next.NominaleStroomsterkte != 0)
		{
			nextTyped.InomIn = next.NominaleStroomsterkte;
		}

		if ((int)next.AantalPolen != 0)
		{
			nextTyped.NrOfPoles = (int)next.AantalPolen;
		}

		return nextTyped;
	}
}

[Renders( typeof (Model.CombiNode) )]
internal sealed class CombiNodeRenderer : NodeRenderer< Model.CombiNode >
{
	/// <summary>
	/// For each row, the cell at that row index in every column is drawn. The graphics state is
	/// saved, the origin is moved to the column's horizontal centre on the row baseline, the
	/// drawing is scaled by cell.Scale, the child's own renderer runs, and the state is restored so
	/// the next cell starts from the CombiNode transform. Each column's Cells must have at least as
	/// many entries as there are rows.
	/// </summary>
	public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool printMode, float? textAngleBias, GrondplanNodeAdresPlaatsing? placement, Ixdevik.RendererOptions options, Ixdevik.IDrawingResources drawingResources)
	{
		float width = Node.Width;
		float height = Node.Height;
		IPen mediumPen = drawingResources.GetMediumPen ( color );
		IPen thinPen = drawingResources.GetThinPen ( color );
		List< CombiNodeRow > rows = Node.Rows.ToList ();
		List< CombiNodeColumn > columns = Node.Columns.ToList ();
		bool firstRow = true;
		// Dimmed cells keep the hue at half alpha by integer division, e.g. A 255 becomes 127.
		Color dimmedColor = Color.FromArgb ( color.A / 2, color );
		for ( int rowIndex = 0; rowIndex < rows.Count; rowIndex++ )
		{
			CombiNodeRow row = rows[rowIndex];
			float baseline = row.YBaseline;
			for ( int columnIndex = 0; columnIndex < columns.Count; columnIndex++ )
			{
				CombiNodeColumn column = columns[columnIndex];
				CombiNodeCell cell = column.Cells[rowIndex];
				if ( cell.Node != null )
				{
					IGraphicsState state = graphics.Save ();
					float centerX = column.XLeft + column.Width / 2;
					graphics.TranslateTransform ( centerX, baseline );
					graphics.ScaleTransform ( cell.Scale, cell.Scale );
					Color cellColor = cell.Gedimd == Model.JaNee.Ja ? dimmedColor : color;
					using ( Valdator.Ixdevik.Renderers.INodeRenderer renderer = Valdator.Ixdevik.Renderers.RendererRegistry.Instance.GetRenderer ( cell.Node ) )
					{
						renderer.Render ( graphics, cellColor, context, printMode, textAngleBias, placement, options, drawingResources );
					}
					graphics.Restore ( state );
				}
			}
		}
		// Draadloos Ja adds the wireless mark near the top-left corner. Any value other than Nee
		// draws the frame as four lines with a gap at that corner: the top edge starts 3 in from
		// the left and the left edge starts 2 below the top. Only Nee gets a closed rectangle.
		if ( Node.Draadloos == Model.JaNee.Ja )
		{
			DrawWirelessSymbol ( graphics, -width / 2 + 1, -height / 2 + 2, color, drawingResources );
		}
		if ( Node.Draadloos != Model.JaNee.Nee )
		{
			graphics.DrawLine ( mediumPen, -width / 2 + 3, -height / 2, width / 2, -height / 2 );
			graphics.DrawLine ( mediumPen, width / 2, -height / 2, width / 2, height / 2 );
			graphics.DrawLine ( mediumPen, -width / 2, height / 2, width / 2, height / 2 );
			graphics.DrawLine ( mediumPen, -width / 2, -height / 2 + 2, -width / 2, height / 2 );
		}
		else
		{
			graphics.DrawRectangle ( mediumPen, -width / 2, -height / 2, width / 2 * 2, height );
		}
		firstRow = true;
		// Every row except the first gets a full-width thin line at its YTop.
		foreach ( CombiNodeRow nextRow in Node.Rows )
		{
			if ( firstRow )
			{
				firstRow = false;
			}
			else
			{
				graphics.DrawLine ( thinPen, -width / 2, nextRow.YTop, width / 2, nextRow.YTop );
			}
		}
		IFont font = drawingResources.GetRegularNodeFont ( graphics, printMode );
		IBrush brush = drawingResources.GetSolidBrush ( color );
		StringFormating format = StringFormating.CenterCenter;
		// This count band runs from 3 above the top edge down to the vertical centre.
		if ( context == NodeRenderContext.Grondplan && Node.Aantal > 1 )
		{
			Valdator.Math.Rectangle2D textBounds = new Valdator.Math.Rectangle2D ( -Node.Width, -Node.Height / 2 - 3, 2 * Node.Width, Node.Height / 2 + 3 );
			graphics.TryDrawString ( "x" + Node.Aantal.ToString ( System.Globalization.CultureInfo.InvariantCulture ), font, brush, textBounds, format );
		}
		RenderAdres ( Node, graphics, color, context, printMode, textAngleBias, placement, options, drawingResources );
	}

	/// <summary>
	/// Draws a filled dot of radius 0.5 at (x, y) and three concentric arcs of radius 1, 1.7 and
	/// 2.4. Each arc sweeps 90 degrees from 225° to 315°, centred on 270°.
	/// </summary>
	private void DrawWirelessSymbol(IGraphics graphics, float x, float y, Color color, Ixdevik.IDrawingResources drawingResources)
	{
		var brush = drawingResources.GetSolidBrush ( color );
		var pen = drawingResources.GetMediumPen ( color );
		var dotRadius = 0.5f;
		graphics.FillEllipse ( brush, x - dotRadius, y - dotRadius, 2 * dotRadius, 2 * dotRadius );
		foreach ( var radius in new[] { 1f, 1.7f, 2.4f } )
		{
			graphics.DrawArc ( pen, x - radius, y - radius, 2 * radius, 2 * radius, 180 + 45, 90 );
		}
	}
}
