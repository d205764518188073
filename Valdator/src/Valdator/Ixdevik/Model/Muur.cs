/*
 * A straight wall between P1 and P2 with thickness Breedte, drawn on an inner layer and an outline
 * layer, with Boog registered as a protobuf subtype. ClosestConnectionPoint finds where something
 * coming from a given point can attach: first on either long face, half the thickness from the
 * centerline, then at the nearer end cap, and otherwise nowhere.
 */
using Valdator.Drawing;
using Valdator.Math;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model
{    
	[Serializable]
	[ProtoContract, ProtoInclude(10001000, typeof(Boog))]
    public class Muur : TwoPointGrondplanElement, IConnectableWall
	{
        public static class Definitions
        {
            public const int LAYER_OUTLINE = 10;
            public const int LAYER_INNER = 20;
        }

        public Muur()
            : base()
        {
        }

        [Browsable(false)]
		[XmlIgnore]
		public bool StartAndEndSwitched { get; set; }

        [Browsable(false)]
        public override SnapMode SnapMode => SnapMode.AlignWithEndpoints;

        [Browsable(false)]
        public override bool CanCopyPaste => true;

        public override IEnumerable<int> RenderLayers 
		{ 
			get
			{
                yield return Definitions.LAYER_INNER;
				yield return Definitions.LAYER_OUTLINE;
            }
		}

		public virtual ConnectionPoint ClosestConnectionPoint(Vector2D from)
		{
			// als gebouw geroteerd is moeten we ook de rotatie meenemen
			float angle = Line.Rotation;

			// Half the wall thickness, the distance from the centerline to each face.
			float rotationOften = Breedte / 2;

			Vector2D extraPt1, extraPt2;

			float rtwist = Valdator.Math.Constants.Rad90;
			Vector2D w90 = Vector2D.FromMagnitudeAndRotation(rotationOften, angle + rtwist);
			var p1 = P1 + w90;
			var p2 = P2 + w90;
			var l1 = new LinePiece2D(p1, p2);
			Vector2D? p3 = l1.ClosestPointToRight(from);
			if (p3.HasValue)
			{
				return new ConnectionPoint(p3.Value, angle + Valdator.Math.Constants.Rad90);
			}

			extraPt1 = P1 - w90;
			extraPt2 = P2 - w90;

			// Walked in reverse, from the P2 end to the P1 end, so the right-hand test looks at
			// the side opposite the first face; the returned direction is turned a further 180
			// degrees to match.
			var l2 = new LinePiece2D(extraPt2, extraPt1);
			Vector2D? p4 = l2.ClosestPointToRight(from);
			if (p4.HasValue)
			{
				return new ConnectionPoint(p4.Value, angle + rtwist + Valdator.Math.Constants.Rad180);
			}

			var toStart = P1 - from;
			var toEnd = P2 - from;

			var distanceToStart = toStart.MagnitudeSquared;
			var distanceToEnd = toEnd.MagnitudeSquared;

			// When neither face applies, the nearer end is chosen. otherPt is the face corner at
			// that end: the first face's corner at P1, or the second face's corner at P2.
			var closestPt = distanceToStart < distanceToEnd ? P1 : P2;
			var otherPt = distanceToStart < distanceToEnd ? p1 : extraPt2;
            // The sign of this cross product tells which side of the line from the chosen end to
            // that corner the point lies on.
            float cross = (otherPt.X - closestPt.X) * (from.Y - closestPt.Y) - (otherPt.Y - closestPt.Y) * (from.X - closestPt.X);

            // A connection is returned only on the positive side, half the thickness from the end
            // toward the point and facing the point; otherwise the result is null.
            if (cross > 0)
            {
                var temp = from - closestPt;
                angle = temp.Rotation;
                return new ConnectionPoint(closestPt + Valdator.Math.Vector2D.FromMagnitudeAndRotation(Breedte / 2, angle), angle);
            }

            return null;
        }

        public virtual Vector2D? ClosestPoint(Vector2D from)
		{
			// Nearest point on the centerline segment, ignoring thickness.
			var l = new LinePiece2D(P1, P2);
			return l.ClosestPoint(from);
		}

		[Browsable(false)]
        public override float BoundingBoxRenderMargin => 0;
    }
}
