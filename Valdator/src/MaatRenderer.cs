/*
 * Draws a dimension element as two extension lines, a dimension line with filled dots at its ends,
 * and a rotated label. All geometry comes from the element's precomputed CalculatedInfo. Pen
 * width, dot size and text size are all scaled by PrintScale.
 */
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Model;

[TargetTypeAttribute2(typeof(Maat))]
internal sealed class MaatRenderer : ElementHolder<Maat>
{
	public override void RenderElement(Int32 pageIndex, IDrawingContext renderer, Color lineColor, Boolean selected, Boolean forExport, RenderOptions options, IRenderPalette documentContext)
	{
		if ( !options.GetVisible() )
			return;

		// PrintScale follows the render line width, and non-positive values become 0.02 because
		// the code below divides by it.
		if( options.GetLineWidth() != GetElement().PrintScale )
		{
			GetElement().PrintScale = options.GetLineWidth();
			if( GetElement().PrintScale <= 0f )
			{
				// Fallback if scale is non-positive
				GetElement().PrintScale = 0.02f;
			}
		}

		CalculatedMaatInfo calculated = GetElement().CalculatedInfo;

		var pen = documentContext.PaintWithOpacity( lineColor, GetElement().PrintScale );
		var darkBrush = documentContext.SolidBrush( lineColor );
		var textOptions = documentContext.SectorShape( renderer, forExport, 2f / GetElement().PrintScale );

		// lines
		renderer.DrawLine( pen, calculated.P1, calculated.P1PlusHPlusOver );
		renderer.DrawLine( pen, calculated.P2, calculated.P2PlusHPlusOver );
		renderer.DrawLine( pen, calculated.P1PlusH, calculated.P2PlusH );

		// endpoints
		Single size = 1f / GetElement().PrintScale;
		renderer.FillEllipse( darkBrush, calculated.P1PlusH.X - size / 2f, calculated.P1PlusH.Y - size / 2f, size, size );
		renderer.FillEllipse( darkBrush, calculated.P2PlusH.X - size / 2f, calculated.P2PlusH.Y - size / 2f, size, size );

		// text
		GraphicsState oldTransform = renderer.SaveState();
		renderer.Translate( calculated.TextPoint.X, calculated.TextPoint.Y );
		renderer.Rotate( calculated.TextRotationDegrees );
		TextSanitizer.AddText( renderer, calculated.Text, textOptions, darkBrush, 0f, 0f, TextAlignment.Center );
		renderer.RestoreState( oldTransform );
	}
}
