/*
 * Draws and hit-tests a stair element built from two points and a width, Breedte, on top of
 * TwoPointGrondplanElement. Render draws one straight run between the given points.
 * RenderConnection draws the curved joint between runs as a filled pie crossed by radial lines and
 * closed by an arc. Both methods take their paints from an IRenderPalette and use the label and
 * border colours from RenderOptions when these are set. HitTest first rejects points outside the
 * widened axis-aligned bounds, then tests a rectangle around the run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Valdator.Drawing;
using Valdator.Math;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoContract]
    public class Trap : TwoPointGrondplanElement
    {
		/// <summary>
		/// The layer numbers the stair is drawn on. RenderLayers reports both, LAYER_INNER before
		/// LAYER_OUTLINE.
		/// </summary>
		public static class Definitions
		{

			public const int LAYER_OUTLINE = 35;
			public const int LAYER_INNER = 30;
		}

		[Browsable( false )]
		public override bool CanCopyPaste => true;

		/// <summary>
		/// The layers this object should be rendered on.
		/// </summary>
		public override IEnumerable<int> RenderLayers
		{
			get
			{
				yield return Definitions.LAYER_INNER;
				yield return Definitions.LAYER_OUTLINE;
			}
		}

		/// <summary>
		/// Draws the stair from p1 to p2 (its ends moved where it joins another stair): the centre
		/// line, an arrow on stairs longer than 300 (with its shaft and start dot beyond 500), the two
		/// sides and one cross line per step of at most 200.
		/// </summary>
		public static void Render(Trap trap, IDrawingContext g, Color color, bool isTheOnlySelected, Vector2D p1, Vector2D p2, RenderOptions options, IRenderPalette drawingResources)
		{
			Vector2D delta = p2 - p1;
			float distance = delta.Magnitude;
			// The run is cut into ceil(distance / 200) equal steps. For example, a length of 450
			// gives 3 steps of 150, and the loop below draws cross lines at 0, 150, 300 and 450.
			int steps = (int)System.Math.Ceiling(distance / 200d);
			Vector2D stepVector = delta.NormalizedClone * (distance / steps);
			// halfWidth is perpendicular to the run and Breedte / 2 long, so a step point plus or
			// minus halfWidth gives the two side points.
			Vector2D halfWidth = Vector2D.FromMagnitudeAndRotation(trap.Breedte / 2, (float)(delta.Rotation + System.Math.PI / 2));
			// A label colour in options overrides the passed colour for the outline strokes and
			// the arrow.
			Color outline = options.GetLabelColor() ?? color;
			IStyleProvider outerPen = drawingResources.PaintForHandle(outline, trap);
			IStyleProvider innerPen = drawingResources.NullablePaintForHandle(options.GetBorderColor(), trap);

			// Only the two arrow resources are disposed here; outerPen and innerPen are not.
			using (StrokeStyle arrowPen = drawingResources.BrushForHandle(outline))
			using (BrushHandle arrowBrush = drawingResources.OutlineForHandle(outline))
			{
				g.DrawLine(innerPen, p1.X, p1.Y, p2.X, p2.Y);
				if (distance > 3 * 100)
				{
					// The arrow's tip lies 50 before p2, its base 300 before p2 and 100 wide.
					Vector2D stepUnit = delta.NormalizedClone * 50, stepRight = halfWidth.NormalizedClone * 50;
					g.FillPolygon(arrowBrush, new[] { p2 - 6 * stepUnit - stepRight, p2 - stepUnit, p2 - 6 * stepUnit + stepRight });
					if (distance > 5 * 100)
					{
						g.DrawLine(arrowPen, (p1 + stepUnit).X, (p1 + stepUnit).Y, (p2 - stepUnit).X, (p2 - stepUnit).Y);
						// Saving and restoring the state keeps the translation and rotation from
						// affecting the step lines drawn afterwards.
						var state = g.SaveState();
						// The dot is centred 100 past p1, with a radius of 50.
						g.Translate((p1 + 2 * stepUnit).X, (p1 + 2 * stepUnit).Y);
						g.Rotate(delta.RotationDegrees);
						g.FillEllipse(arrowBrush, -50, -50, 100, 100);
						g.RestoreState(state);
					}
				}

				// i runs up to steps inclusive, so both ends get a cross line.
				for (int i = 0; i < steps + 1; i++)
				{
					Vector2D step = p1 + i * stepVector;
					Vector2D m1 = step + halfWidth;
					Vector2D m2 = step - halfWidth;
					// The two sides are drawn once, over the whole length.
					if (i == 0)
					{
						g.DrawLine(outerPen, m1.X, m1.Y, (m1 + delta).X, (m1 + delta).Y);
						g.DrawLine(outerPen, m2.X, m2.Y, (m2 + delta).X, (m2 + delta).Y);
					}
					g.DrawLine(outerPen, m1.X, m1.Y, m2.X, m2.Y);
				}
			}
		}

		public static void RenderConnection(Trap? trap1, Trap? trap2, IDrawingContext g, Color color, Vector2D sectionInnerCorner,
											float startAngle, float sweepAngle, float radius,
											Vector2D? s11, Vector2D? s12, Vector2D? s21, Vector2D? s22, RenderOptions? options, IRenderPalette drawingResources)
		{
			// The angles arrive in radians, while FillPie and DrawArc take degrees.
			var degStart = (float)(startAngle / System.Math.PI * 180);
			var degSweek = (float)(sweepAngle / System.Math.PI * 180);
			var fill = drawingResources.PaintForHandle( options.GetLabelColor() ?? color, trap1 );

			// Only border is disposed here; fill is not.
			using (var border = drawingResources.OutlineForTwoPoint( options.GetBorderColor(), trap1 ))
			{
				// The pie is filled first, so the radial lines and the arc drawn afterwards lie on
				// top of it.
				g.FillPie(border, sectionInnerCorner.X - radius, sectionInnerCorner.Y - radius, 2 * radius, 2 * radius, degStart, degSweek);

				// Draw lines
				int steps = (int)System.Math.Ceiling(sweepAngle / (30d / 180d * System.Math.PI));
				float stepAngle = (float)(sweepAngle / steps);
				for (int i = 0; i <= steps; i++)
				{
					var cornerPoint = Vector2D.FromMagnitudeAndRotation(radius, startAngle + i * stepAngle);
					cornerPoint += sectionInnerCorner;
					g.DrawLine(fill, sectionInnerCorner.X, sectionInnerCorner.Y, cornerPoint.X, cornerPoint.Y);
				}

				g.DrawArc(fill, sectionInnerCorner.X - radius, sectionInnerCorner.Y - radius, 2 * radius, 2 * radius, degStart, degSweek);
			}
		}

        public override bool HitTest(Vector2D point)
        {
			// The box test widens the bounds of P1 and P2 by half the width on every side and runs
			// before the polygon test.
			float width = this.Breedte / 2f;
			if (point.X < System.Math.Min(this.P1.X, this.P2.X) - width || point.Y < System.Math.Min(this.P1.Y, this.P2.Y) - width ||
				point.X > System.Math.Max(this.P1.X, this.P2.X) + width || point.Y > System.Math.Max(this.P1.Y, this.P2.Y) + width)
			{
				return false;
			}

			Vector2D widthTranslation = Vector2D.FromMagnitudeAndRotation(width, (float)((this.P1 - this.P2).Rotation + System.Math.PI / 2));
			// lengthTranslation points from P2 towards P1, so the polygon reaches 75 past each
			// end. Beyond the ends, a point still counts only if it also passed the box test
			// above.
			Vector2D lengthTranslation = (this.P1 - this.P2).NormalizedClone * 75;
			Polygon2D polygon = new Polygon2D(new Vector2D[] { this.P1 + lengthTranslation + widthTranslation, this.P2 - lengthTranslation + widthTranslation, this.P2 - lengthTranslation - widthTranslation, this.P1 + lengthTranslation - widthTranslation });
			return polygon.Contains(point);
		}

        [Browsable( false )]
        public override float BoundingBoxRenderMargin => 0;
	}
}
