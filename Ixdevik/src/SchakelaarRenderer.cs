/*
 * Draws a Schakelaar node in node-local coordinates around the origin. DubbeleWissel gets its own
 * body of two lines with end caps and four arms. Every other type gets a small circle with arms
 * chosen by Type, plus a mark for each option set to Ja. Both paths may then add wiring lines, the
 * InBord frame and the address. DrawArm draws one arm with its pole ticks by mirroring a single
 * drawing into a quadrant through the transform, on top of the caller's current transform.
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

[Renders(typeof (Schakelaar))]
internal sealed class SchakelaarRenderer: NodeRenderer< Schakelaar >
{
	public override void Render(IGraphics graphics, Color color, NodeRenderContext context, bool printMode, float? textAngleBias, GrondplanNodeAdresPlaatsing? placement, Ixdevik.RendererOptions options, Ixdevik.IDrawingResources drawingResources)
	{
		IFont font = drawingResources.GetRegularNodeFont (graphics, printMode);
		IPen mediumPen = drawingResources.GetMediumPen ( color );
		IPen thinPen = drawingResources.GetThinPen ( color );
		IBrush brush = drawingResources.GetSolidBrush ( color );
		StringFormating format = StringFormating.CenterCenter;
		// The body is a capsule from x -2 to 2 with half-circle caps of radius 1. Arms come from
		// quadrants 4 and 2, each drawn twice with tx -1.2 and 1.5.
		if ( Node.Type == SchakelaarType.DubbeleWissel )
		{
			graphics.DrawLine ( mediumPen, -2, -1, 2, -1 );
			graphics.DrawLine ( mediumPen, -2, 1, 2, 1 );
			graphics.DrawArc ( mediumPen, -3, -1, 2, 2, 90, 180 );
			graphics.DrawArc ( mediumPen, 1, -1, 2, 2, 270, 180 );
			DrawArm ( graphics, mediumPen, ( int )Node.AantalPolen, 4, -1.2f );
			DrawArm ( graphics, mediumPen, ( int )Node.AantalPolen, 4, 1.5f );
			DrawArm ( graphics, mediumPen, ( int )Node.AantalPolen, 2, -1.2f );
			DrawArm ( graphics, mediumPen, ( int )Node.AantalPolen, 2, 1.5f );
			// Wiring lines appear only in the Grondplan and EendraadschemaToolboxNode contexts.
			// The feed runs from the left edge to the body, and the outgoing line runs to the
			// right edge only when the first child exists and is not a Nota.
			if ( context == NodeRenderContext.Grondplan || context == NodeRenderContext.EendraadschemaToolboxNode )
			{
				graphics.DrawLine ( thinPen, -Node.Width / 2, 0, -3, 0 );
			}
			if ( (context == NodeRenderContext.Grondplan || context == NodeRenderContext.EendraadschemaToolboxNode) && Node.Children.Count > 0 && !(Node.Children[0] is Model.Nota) )
			{
				graphics.DrawLine ( thinPen, 3, 0, Node.Width / 2, 0 );
			}
		}
		else
		{
			// The quadrant 4 arm is always drawn. Wissel adds 2, DubbeleAansteking adds 3, and
			// Kruis adds 1, 2 and 3, giving all four quadrants.
			graphics.DrawEllipse ( mediumPen, -1, -1, 2, 2 );
			DrawArm ( graphics, mediumPen, ( int )Node.AantalPolen, 4 );
			if ( Node.Type == SchakelaarType.Wissel )
			{
				DrawArm ( graphics, mediumPen, ( int )Node.AantalPolen, 2 );
			}
			else
				if ( Node.Type == SchakelaarType.DubbeleAansteking )
			{
				DrawArm ( graphics, mediumPen, ( int )Node.AantalPolen, 3 );
			}
			else
				if ( Node.Type == SchakelaarType.Kruis )
			{
				DrawArm ( graphics, mediumPen, ( int )Node.AantalPolen, 1 );
				DrawArm ( graphics, mediumPen, ( int )Node.AantalPolen, 2 );
				DrawArm ( graphics, mediumPen, ( int )Node.AantalPolen, 3 );
			}
			if ( Node.Verklikkerlamp == JaNee.Ja )
			{
				// √2·2/4 ≈ 0.707 is where the radius-1 circle meets the 45-degree diagonals, so
				// the cross spans the circle exactly.
				float crossOffset = (( ( float )(System.Math.Sqrt( 2 ) * 2) / 4f ));
				graphics.DrawLine ( thinPen, -crossOffset, -crossOffset, crossOffset, crossOffset );
				graphics.DrawLine ( thinPen, -crossOffset, crossOffset, crossOffset, -crossOffset );
			}
			if ( Node.Dimmer == JaNee.Ja )
			{
				// The dimmer mark is a thin triangle with corners (0.5,-2), (0.5,-3.5) and
				// (3.5,-2).
				graphics.DrawLine ( thinPen, 0.5f, -2, 0.5f, -3.5f );
				graphics.DrawLine ( thinPen, 0.5f, -3.5f, 3.5f, -2 );
				graphics.DrawLine ( thinPen, 3.5f, -2, 0.5f, -2 );
			}
			if ( Node.Trekschakelaar == JaNee.Ja )
			{
				// sin(1.0472) ≈ 0.866 and cos ≈ 0.5, so dx = 2.5 and dy ≈ -4.33. The line runs
				// down to (2.5,-1.33), and two 0.5-wide strokes back up to y -2.33 form the
				// arrowhead.
				float cos30 = ( float )System.Math.Sin ( 1.0472f );
				float sin30 = ( float )System.Math.Cos ( 1.0472f );
				float dx = 5 * sin30;
				float dy = -5 * cos30;

				float x1 = dx;
				float y1 = dy + 3;
				graphics.DrawLine ( thinPen, dx, dy, x1, y1 );

				float x2 = x1 + 0.5f;
				float y2 = y1 - 1;
				graphics.DrawLine ( thinPen, x1, y1, x2, y2 );

				float x3 = x1 - 0.5f;
				float y3 = y1 - 1;
				graphics.DrawLine ( thinPen, x1, y1, x3, y3 );
			}
			if ( Node.Rolluikschakelaar == JaNee.Ja )
			{
				// Two filled triangles are centred at x 3: one with its tip at y -0.5 and base at
				// -1.75, the other with its tip at -3.5 and base at -2.25, so they point in
				// opposite directions.
				graphics.FillPolygon ( brush, new Vector2D( 3, -0.5f ), new Vector2D( 3 - 0.75f, -0.5f - 1.25f ), new Vector2D( 3 + 0.75f, -0.5f - 1.25f ) );
				graphics.FillPolygon ( brush, new Vector2D( 3, -2 - 1.5f ), new Vector2D( 3 - 0.75f, -2 - 1.5f + 1.25f ), new Vector2D( 3 + 0.75f, -2 - 1.5f + 1.25f ) );
			}
			if ( Node.VertraagdeOpening == JaNee.Ja || Node.HalfWaterdicht == JaNee.Ja )
			{
				// The label is T when only VertraagdeOpening is Ja, W when only HalfWaterdicht is
				// Ja, and TW when both are Ja.
				string label = null;
				if ( Node.HalfWaterdicht == JaNee.Nee )
				{
					label = "T";
				}
				else
					if ( Node.VertraagdeOpening == JaNee.Nee )
				{
					label = "W";
				}
				else
				{
					label = "TW";
				}
				IGraphicsState state = null;
				// When ShouldFlipText holds for textAngleBias, the label in the top-half band is
				// rotated 180° about the origin, and only then is the saved state restored.
				if ( Ixdevik.Utilities.ShouldFlipText ( textAngleBias ) )
				{
					state = graphics.Save ();
					graphics.RotateTransform ( 180 );
				}
				Valdator.Math.Rectangle2D textBounds = new Valdator.Math.Rectangle2D ( -Node.Width / 2, -Node.Height / 2, Node.Width, Node.Height / 2 );
				graphics.TryDrawString ( label, font, brush, textBounds, format );
				if ( state != null )
				{
					graphics.Restore ( state );
				}
			}
			if ( Node.Signalisatielamp == JaNee.Ja )
			{
				// A crossed radius-1 circle centred at x -2.6 sits left of the body, with a wire
				// from its right edge at -1.6 to the body at -1. In wiring contexts the feed then
				// stops at the lamp's left edge, -3.6.
				float lampX = -2.6f;
				graphics.DrawEllipse ( mediumPen, lampX - 1, -1, 2, 2 );
				float lampCross = (( ( float )(System.Math.Sqrt( 2 ) * 2) / 4f ));
				graphics.DrawLine ( thinPen, lampX - lampCross, -lampCross, lampX + lampCross, lampCross );
				graphics.DrawLine ( thinPen, lampX - lampCross, lampCross, lampX + lampCross, -lampCross );
				if ( context == NodeRenderContext.Grondplan || context == NodeRenderContext.EendraadschemaToolboxNode )
				{
					graphics.DrawLine ( thinPen, -Node.Width / 2, 0, lampX - 1, 0 );
				}
				graphics.DrawLine ( thinPen, lampX + 1, 0, -1, 0 );
			}
			else
				if ( context == NodeRenderContext.Grondplan || context == NodeRenderContext.EendraadschemaToolboxNode )
			{
				graphics.DrawLine ( thinPen, -Node.Width / 2, 0, -1, 0 );
			}
			if ( context == NodeRenderContext.Grondplan || context == NodeRenderContext.EendraadschemaToolboxNode )
			{
				if ( Node.Children.Count > 0 && !(Node.Children[0] is Model.Nota) )
				{
					graphics.DrawLine ( thinPen, 1, 0, Node.Width / 2, 0 );
				}
			}
		}
		// The frame spans the node width from the top down to y 2.5. For DubbeleWissel, Kruis and
		// Wissel it reaches the node bottom, the inner bar starts 2 in from the left, and the left
		// side stops 2 short for Enkelpolig or 3 short for other specified pole counts.
		if ( Node.InBord == JaNee.Ja )
		{
			float bottom = 2.5f;
			float left = -Node.Width / 2;
			float leftBottom = bottom;
			if ( Node.Type == SchakelaarType.DubbeleWissel || Node.Type == SchakelaarType.Kruis || Node.Type == SchakelaarType.Wissel )
			{
				bottom = Node.Height / 2;
				leftBottom = bottom;
				left = left + 2;
				if ( Node.AantalPolen != Model.Polen.NietGespecifieerd )
				{
					if ( Node.AantalPolen == Model.Polen.Enkelpolig )
					{
						leftBottom -= 2;
					}
					else
					{
						leftBottom -= 3;
					}
				}
			}
			graphics.DrawLine ( thinPen, -Node.Width / 2, -Node.Height / 2, -Node.Width / 2, leftBottom );
			// When the left side was shortened, a 0.5 stub is drawn up from the bottom-left
			// corner.
			if ( Ixdevik.Utilities.FloatsAreEqual ( leftBottom, bottom ) == false )
			{
				graphics.DrawLine ( thinPen, -Node.Width / 2, Node.Height / 2, -Node.Width / 2, Node.Height / 2 - 0.5f );
			}
			// The right side has a gap for every pole setting except NietGespecifieerd. The gap
			// runs from 0.5 to 2 below the top for Enkelpolig and from 0.5 to 3 for the others.
			switch (Node.AantalPolen)
			{
				case Model.Polen.NietGespecifieerd:
					graphics.DrawLine(thinPen, Node.Width / 2, -Node.Height / 2, Node.Width / 2, bottom);
					break;
				case Model.Polen.Enkelpolig:
					graphics.DrawLine(thinPen, Node.Width / 2, -Node.Height / 2, Node.Width / 2, -Node.Height / 2 + 0.5f);
					graphics.DrawLine(thinPen, Node.Width / 2, -Node.Height / 2 + 2, Node.Width / 2, bottom);
					break;
				default:
					graphics.DrawLine(thinPen, Node.Width / 2, -Node.Height / 2, Node.Width / 2, -Node.Height / 2 + 0.5f);
					graphics.DrawLine(thinPen, Node.Width / 2, -Node.Height / 2 + 3, Node.Width / 2, bottom);
					break;
			}
			graphics.DrawLine ( thinPen, -Node.Width / 2, -Node.Height / 2, Node.Width / 2, -Node.Height / 2 );
			graphics.DrawLine ( thinPen, -Node.Width / 2, bottom, Node.Width / 2, bottom );
			graphics.DrawLine ( thinPen, left, bottom - 0.75f, Node.Width / 2, bottom - 0.75f );
			// When the inner bar starts inset and AantalPolen is NietGespecifieerd, a 0.5 piece is
			// drawn from the left edge at the bar's height.
			if ( Ixdevik.Utilities.FloatsAreEqual ( -Node.Width / 2, left ) == false && Node.AantalPolen == Model.Polen.NietGespecifieerd )
			{
				graphics.DrawLine ( thinPen, -Node.Width / 2, bottom - 0.75f, -Node.Width / 2 + 0.5f, bottom - 0.75f );
			}
		}
		RenderAdres ( Node, graphics, color, context, printMode, textAngleBias, placement, options, drawingResources );
	}

	/// <summary>
	/// Mirrors one arm into the requested quadrant by scaling x by -1 for quadrants 2 and 3 and y
	/// by -1 for quadrants 3 and 4, then translates by tx. The arm starts at (cos, sin) of 1.0472
	/// rad, about (0.5, 0.866), and extends 4 further; DubbeleWissel lifts the start by 0.2. Each
	/// pole adds a 1.5-long perpendicular tick, the first at the arm end and each next one 1 unit
	/// back, so 3 poles put ticks 5, 4 and 3 from the origin.
	/// </summary>
	private void DrawArm(IGraphics graphics, IPen pen, int poleCount, int quadrant, float tx = 0)
	{
		float ty;
		IGraphicsState state = graphics.Save ();
		float scaleX = 1;
		float scaleY = 1;
		if ( quadrant == 2 || quadrant == 3 )
		{
			scaleX *= -1;
		}
		if ( quadrant == 3 || quadrant == 4 )
		{
			scaleY *= -1;
		}
		graphics.ScaleTransform ( scaleX, scaleY );
		graphics.TranslateTransform ( tx, 0 );
		float sin = ( float )System.Math.Sin ( 1.0472f );
		float cos = ( float )System.Math.Cos ( 1.0472f );
		tx = cos;
		ty = sin;
		float endX = tx + 4 * cos;
		float endY = ty + 4 * sin;
		if ( Node.Type == SchakelaarType.DubbeleWissel )
		{
			ty = ty + 0.2f;
		}
		graphics.DrawLine ( pen, tx, ty, endX, endY );
		for ( int i = 0; i < poleCount; i++ )
		{
			float tickX = endX - i * cos;
			float tickEndX = tickX + 1.5f * sin;
			float tickY = endY - i * sin;
			float tickEndY = tickY - 1.5f * cos;
			graphics.DrawLine ( pen, tickX, tickY, tickEndX, tickEndY );
		}
		graphics.Restore ( state );
	}
}
