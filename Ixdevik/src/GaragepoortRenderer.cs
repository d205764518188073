/*
 * Draws a Garagepoort opening between Element.P1 and Element.P2 on three layers. Layers 10 and 20
 * draw the outer and the inner wall pen on the two wall stubs, which run from each endpoint to a
 * point 100 inside it. Layer 25 draws the opening itself, and any other layer draws nothing. The
 * stub ends and door points are computed on every call, whatever the layer.
 */
using Valdator.Math;
using Valdator.Drawing;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;
using IGraphics = Valdator.Drawing.IGraphics;
using Color = Valdator.Drawing.Color;
using Ixdevik = Valdator.Ixdevik;
using Model = Valdator.Ixdevik.Model;

[Renders(typeof (Garagepoort))]
internal sealed class GaragepoortRenderer: GrondplanElementRenderer< Model.Garagepoort >
{
	public override void Render(int layer, IGraphics graphics, Color color, bool printMode, bool exportMode, Ixdevik.RendererOptions options, Ixdevik.IDrawingResources drawingResources)
	{
		Valdator.Math.Vector2D start, end;
		// start and end lie 100 inward along the P1–P2 direction from P1 and P2. For example, P1
		// (0,0) and P2 (500,0) give start (100,0) and end (400,0).
		float inset = 100f;
		{
			Valdator.Math.Vector2D from = Element.P1;
			Valdator.Math.Vector2D to = Element.P2;
			Valdator.Math.Vector2D delta = to - Element.P1;
			Valdator.Math.Vector2D unit = delta.NormalizedClone;
			Valdator.Math.Vector2D offset = unit * inset;
			start = from + offset;
		}
		{
			Valdator.Math.Vector2D back = Element.P2;
			Valdator.Math.Vector2D other = Element.P1;
			Valdator.Math.Vector2D reverse = other - Element.P2;
			Valdator.Math.Vector2D reverseUnit = ( ( reverse ).NormalizedClone );
			Valdator.Math.Vector2D reverseOffset = ( ( reverseUnit * inset ) );
			Valdator.Math.Vector2D shifted = back + reverseOffset;
			end = shifted;
		}
		Valdator.Math.Vector2D halfWidth, doorOffset;
		Valdator.Drawing.IPen outerPen;
		System.Nullable< Color >  outlineColor;

		// The door points sit half the inset, 50, inside each endpoint; with the example above
		// they are (50,0) and (450,0).
		Valdator.Math.Vector2D doorStartPoint = (Element.P1 + ((Element.P2 - Element.P1).NormalizedClone * inset) / 2f);
		Valdator.Math.Vector2D doorStart = doorStartPoint;
		Valdator.Math.Vector2D doorEndPoint = (Element.P2 + ((Element.P1 - Element.P2).NormalizedClone * inset) / 2f);
		Valdator.Math.Vector2D doorEnd = doorEndPoint;

		if ( layer == 25 )
		{
			float halfBreedte = Element.Breedte/2f;
			// halfWidth is perpendicular to P1→P2 with length Breedte/2, and doorOffset points the
			// same way but is 40 longer; Gespiegeld Ja flips it to the other side. With Breedte
			// 200 the cross lines reach 100 either side of the wall line and the door line runs
			// 140 off it.
			Valdator.Math.Vector2D normal = Valdator.Math.Vector2D.FromMagnitudeAndRotation(halfBreedte, (Element.P2 - Element.P1).Rotation + (float)System.Math.PI/2f);
			halfWidth = normal;
			doorOffset = Valdator.Math.Vector2D.FromMagnitudeAndRotation (halfWidth.Magnitude + 40, halfWidth.Rotation);
			if ( Element.Gespiegeld == JaNee.Ja )
			{
				doorOffset = -doorOffset;
			}

			Valdator.Math.Vector2D startLeft = start + halfWidth;
			Valdator.Math.Vector2D startRight = start - halfWidth;
			Valdator.Math.Vector2D doorLineStart = doorStart + doorOffset;

			Valdator.Math.Vector2D endLeft = end + halfWidth;
			Valdator.Math.Vector2D endRight = end - halfWidth;
			Valdator.Math.Vector2D doorLineEnd = doorEnd + doorOffset;

			{
				Valdator.Ixdevik.IDrawingResources lateralResources = drawingResources;
				outlineColor = options.ColorWallOutline;
				outerPen = lateralResources.GetRaamMuurPenOuterLateral(outlineColor.GetValueOrDefault(color), this.Element);
			}
			IDrawingResources doorResources = drawingResources;
			outlineColor = options.ColorWallOutline;
			var doorPen = doorResources.GetGaragepoortPen(outlineColor.GetValueOrDefault(color));
			var clearPen = drawingResources.GetGlassPenClear(options.ColorClear, this.Element);
			// The clear pen covers the wall line across the opening. The door pen draws the offset
			// line between the door points, and the outer lateral pen draws the cross lines
			// spanning the wall width at start and end.
			graphics.DrawLine(clearPen, start, end);
			graphics.DrawLine(doorPen, doorLineStart, doorLineEnd);
			graphics.DrawLine(outerPen, startLeft, startRight);
			graphics.DrawLine(outerPen, endLeft, endRight);
		}
		// Layer 10 outlines only the stubs outside the opening, in ColorWallOutline or in color
		// when that has no value.
		if ( layer == 10 )
		{
			IDrawingResources wallResources = drawingResources;
			outlineColor = options.ColorWallOutline;
			var wallPen = wallResources.GetRaamMuurPenOuter(outlineColor.GetValueOrDefault(color), Element);
			graphics.DrawLine(wallPen, Element.P1, start);
			graphics.DrawLine(wallPen, Element.P2, end);
		}
		// Layer 20 fills the same stubs with the inner pen, using ColorWallFill as given with no
		// fallback.
		if ( layer == 20 )
		{
			Valdator.Drawing.IPen fillPen = drawingResources.GetRaamMuurPenInner(options.ColorWallFill, this.Element);
			graphics.DrawLine(fillPen, Element.P1, start);
			graphics.DrawLine(fillPen, Element.P2, end);
		}
	}
}
