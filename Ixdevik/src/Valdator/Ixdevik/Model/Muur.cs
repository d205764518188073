/*
 * Models a wall as a two-point floor-plan element with a width (Breedte), drawn on an inner and an
 * outline layer. ClosestConnectionPoint tries the two long faces, each offset half the width from
 * the P1–P2 centre line, then falls back to a point on a half-width circle around the nearer
 * endpoint. ClosestPoint works on the centre line itself. Boog is registered as a ProtoBuf
 * subtype.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Valdator.Drawing;
using Valdator.Math;
using System.ComponentModel;
using Valdator.Drawing.DesignerTools;
using System.Xml.Serialization;
using Valdator.Ixdevik.Mvvm;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoBuf.ProtoContract]
    [ProtoBuf.ProtoInclude(10001000, typeof(Boog))]
    public class Muur : TwoPointGrondplanElement, ISwitchState
    {
        public Muur() : base()
        {
        }

        /// <summary>
        /// Excluded from XML serialization and hidden from the property grid.
        /// </summary>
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
                // Yielded in this order: inner layer first, then outline.
                yield return Definitions.LAYER_INNER;
                yield return Definitions.LAYER_OUTLINE;
            }
        }

        public virtual ConnectionPoint ClosestConnectionPoint(Vector2D from)
        {
            float angle = Line.Rotation;
            // Perpendicular to the wall direction, so half the width along it reaches one face.
            float p1p2angle = angle + MathF.PI / 2;
            var toOutside = Vector2D.FromMagnitudeAndRotation(Breedte / 2, p1p2angle);

            // Create a line piece on the outside of the wall
            var top1 = P1 + toOutside;
            var top2 = P2 + toOutside;
            var line = new LinePiece2D(top1, top2);
            var closestTopLinePiece = line.ClosestPointToRight(from);
            if(closestTopLinePiece != null)
            {
                return new ConnectionPoint(closestTopLinePiece.Value, p1p2angle);
            }

            var bottom1 = P1 - toOutside;
            var bottom2 = P2 - toOutside;
            // The endpoints are reversed relative to the top face, so ClosestPointToRight tests
            // the opposite side, and the returned angle is turned by pi.
            var line2 = new LinePiece2D(bottom2, bottom1);
            closestTopLinePiece = line2.ClosestPointToRight(from);
            if (closestTopLinePiece != null)
            {
                return new ConnectionPoint(closestTopLinePiece.Value, p1p2angle + MathF.PI);

            }

            var distToP1 = (P1 - from).MagnitudeSquared;
            var distToP2 = (P2 - from).MagnitudeSquared;
            var startOrEnd = distToP1 < distToP2 ? P1 : P2;
            // Picks the face corner at the same end: top1 with P1, bottom2 with P2.
            var parallelPoint = distToP1 < distToP2 ? top1 : bottom2;
            // A 2D cross product of endpoint-to-corner and endpoint-to-query; its sign tells which
            // side of that edge the query lies on.
            var cross = (parallelPoint.X - startOrEnd.X) * (from.Y - startOrEnd.Y)
                                   - (parallelPoint.Y - startOrEnd.Y) * (from.X - startOrEnd.X);
            if (cross > 0)
            {
                // Point is to the right!
                angle = (from - startOrEnd).Rotation;
                // A point on a half-width circle around the endpoint, in the direction of the
                // query.
                var corner = startOrEnd + Vector2D.FromMagnitudeAndRotation(Breedte / 2, angle);
                return new ConnectionPoint(corner, angle);
            }
            // Neither face nor end cap qualifies, so callers must handle null.
            return null;
        }

        public virtual Vector2D? ClosestPoint(Vector2D from)
        {
            var line = new LinePiece2D(P1, P2);
            return line.ClosestPoint(from);
        }

        [Browsable(false)]
        public override float BoundingBoxRenderMargin => 0;

        public static class Definitions
        {
            public const int LAYER_OUTLINE = 10;
            public const int LAYER_INNER = 20;
        }
    }
}
