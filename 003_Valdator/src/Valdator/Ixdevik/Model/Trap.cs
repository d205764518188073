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

		public static void RenderConnection(Trap? trap1, Trap? trap2, IDrawingContext g, Color color, Vector2D sectionInnerCorner,
											float startAngle, float sweepAngle, float radius,
											Vector2D? s11, Vector2D? s12, Vector2D? s21, Vector2D? s22, RenderOptions? options, IRenderPalette drawingResources)
		{
			var degStart = (float)(startAngle / System.Math.PI * 180);
			var degSweek = (float)(sweepAngle / System.Math.PI * 180);
			var fill = drawingResources.PaintForHandle( options.GetLabelColor() ?? color, trap1 );

			using (var border = drawingResources.OutlineForTwoPoint( options.GetBorderColor(), trap1 ))
			{
				g.DrawArc(border, sectionInnerCorner.X - radius, sectionInnerCorner.Y - radius, 2 * radius, 2 * radius, degStart, degSweek);

				// Draw lines
				int steps = (int)System.Math.Ceiling(sweepAngle / (30d / 180d * System.Math.PI));
				float stepAngle = (float)(sweepAngle / steps);
				for (int i = 0; i <= steps; i++)
				{
					var cornerPoint = Vector2D.FromMagnitudeAndRotation(radius, startAngle + i * stepAngle);
					cornerPoint += sectionInnerCorner;
					g.DrawEllipse(fill, sectionInnerCorner.X, sectionInnerCorner.Y, cornerPoint.X, cornerPoint.Y);
				}

				g.FillPie(fill, sectionInnerCorner.X - radius, sectionInnerCorner.Y - radius, 2 * radius, 2 * radius, degStart, degSweek);
			}
		}

        public override bool HitTest(Vector2D point)
        {
			float width = this.Breedte / 2f;
			if (point.X < System.Math.Min(this.P1.X, this.P2.X) - width || point.Y < System.Math.Min(this.P1.Y, this.P2.Y) - width ||
				point.X > System.Math.Max(this.P1.X, this.P2.X) + width || point.Y > System.Math.Max(this.P1.Y, this.P2.Y) + width)
			{
				return false;
			}

			Vector2D widthTranslation = Vector2D.FromMagnitudeAndRotation(width, (float)((this.P1 - this.P2).Rotation + System.Math.PI / 2));
			Vector2D lengthTranslation = (this.P1 - this.P2).NormalizedClone * 75;
			Polygon2D polygon = new Polygon2D(new Vector2D[] { this.P1 + lengthTranslation + widthTranslation, this.P2 - lengthTranslation + widthTranslation, this.P2 - lengthTranslation - widthTranslation, this.P1 + lengthTranslation - widthTranslation });
			return polygon.Contains(point);
		}

        [Browsable( false )]
        public override float BoundingBoxRenderMargin => 0;
	}
}
