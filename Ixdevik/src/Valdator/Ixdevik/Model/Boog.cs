/*
 * Models a curved wall: a Muur whose segment P1–P2 becomes a chord of a circle of radius Straal.
 * Groot picks the larger or smaller arc, and Gespiegeld picks which side of the chord it bulges
 * to. CalculatedBoogInfo works out the centre, angles, apex P3 and bounds, and m_calculatedInfo
 * caches the result; setters of P1, P2, Breedte, Straal, Groot and Gespiegeld drop it, and the
 * next CalculatedInfo read rebuilds it. Hit testing, connection points and bounds read this cache
 * and fall back to Muur when no arc fits. Setting P3 works back from a dragged apex to Straal,
 * Groot and Gespiegeld in one undo transaction.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Valdator;
using Valdator.Drawing;
using Valdator.Globalization;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Converters;
using Valdator.UndoRedo;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    [Serializable, ProtoContract]
    public class Boog : Muur, IHasP3
    {
        public Boog()
        {
        }

        private float m_straal = 0;
        [GlobalCategory("Text.Model.Boog"), GlobalDisplayName("Text.Model.StraalMM"), XmlAttribute, ProtoMember(1001)]
        public float Straal
        {
            get { return m_straal; }
            set
            {
                // Negative radii and radii above 500000 are ignored silently and the old value
                // stays. A radius of 0 is accepted, and for any chord longer than zero it gives no
                // valid arc.
                if (value < 0 || value > 500000)
                {
                    return;
                }
                    // The cache is dropped only when SetPropertyAndRecord returns true, so
                    // assigning the current value again leaves CalculatedInfo as it is.
                    if (UndoEngine.SetPropertyAndRecord(this, ref m_straal, value, (a, b) => a.Straal = b))
                    {
                        InvalidateCalculatedInfo();
                        OnPropertyChanged(nameof(Width)); // omdat calculatedInfo.WorldBoundingBox is gewijzigd
                    }
            }
        }

        private JaNee m_gespiegeld = JaNee.Nee;
        [GlobalCategory("Text.Model.Boog"), GlobalDisplayName("Text.Model.Gespiegeld"), XmlAttribute, ProtoMember(1002)]
        public JaNee Gespiegeld
        {
            get { return m_gespiegeld; }
            set
            {
                    if (UndoEngine.SetPropertyAndRecord(this, ref m_gespiegeld, value, (a, b) => a.Gespiegeld = b))
                    {
                        InvalidateCalculatedInfo();
                        OnPropertyChanged(nameof(Width)); // omdat calculatedInfo.WorldBoundingBox is gewijzigd
                    }
            }
        }

        private JaNee m_groot = JaNee.Nee;
        [GlobalCategory("Text.Model.Boog"), GlobalDisplayName("Text.Model.GroteBoog"), XmlAttribute, ProtoMember(1003)]
        public JaNee Groot
        {
            get { return m_groot; }
            set
            {
                    if (UndoEngine.SetPropertyAndRecord(this, ref m_groot, value, (a, b) => a.Groot = b))
                    {
                        InvalidateCalculatedInfo();
                        OnPropertyChanged(nameof(Width)); // omdat calculatedInfo.WorldBoundingBox is gewijzigd
                    }
            }
        }

        [Browsable(false)]
        public override Vector2D P1
        {
            get { return base.P1; }
            set
            {
                // Dropping the cache before the base assignment works because the cache is rebuilt
                // lazily on the next CalculatedInfo read, which then sees the new point. An
                // unchanged point keeps the cache.
                if (value != base.P1)
                {
                    InvalidateCalculatedInfo();
                }
                base.P1 = value;
            }
        }

        [Browsable(false)]
        public override Vector2D P2
        {
            get { return base.P2; }
            set
            {
                if (value != base.P2)
                {
                    InvalidateCalculatedInfo();
                }
                base.P2 = value;
            }
        }

        [GlobalCategory("Text.Model.Afmetingen"), GlobalDisplayName("Text.Model.BreedteMM"), DefaultValue((200.0f)), XmlAttribute]
        public override float Breedte
        {
            get { return base.Breedte; }
            set
            {
                // The width sets the bounding box padding and the hit-test band, so a new value
                // drops the cache the same way the endpoints do.
                if (value != base.Breedte)
                {
                    InvalidateCalculatedInfo();
                }
                base.Breedte = value;
            }
        }

        [Browsable(false)]
        public override ElementInfo ElementInfo
        {
            get
            {
                var b = base.ElementInfo;
                // Keeps the base width, length and angle and puts the diameter, twice Straal, in
                // as the fourth value.
                return new ElementInfo(b.Width, b.Length, b.Angle, Straal*2);
            }
        }

        public override Rectangle2D BoundingBoxWorld
        {
            get
            {
                // Read from the cache, so it includes the circle's extremes where the arc passes
                // them, plus half Breedte of padding.
                return CalculatedInfo.WorldBoundingBox;
            }
        }

        private void InvalidateCalculatedInfo()
        {
            m_calculatedInfo = null;
        }
        public override void MirrorH(Rectangle2D world)
        {
            // A reflection reverses which side of P1→P2 the arc lies on, so Gespiegeld is flipped
            // before the base mirrors the points. Going through the property setter also drops the
            // cache.
            InvertGespiegeld();
            base.MirrorH(world);
        }

        public override void MirrorV(Rectangle2D world)
        {
            InvertGespiegeld();
            base.MirrorV(world);
        }

        private void InvertGespiegeld()
        {
            if (m_gespiegeld == JaNee.Ja)
            {
                Gespiegeld = JaNee.Nee;
            }
            else
            {
                Gespiegeld = JaNee.Ja;
            }
        }

        public override ConnectionPoint ClosestConnectionPoint(Vector2D from)
        {
            var calculatedInfo = CalculatedInfo;
            // Without a valid arc, the Muur implementation is used.
            if (!calculatedInfo.IsArcValid)
            {
                return base.ClosestConnectionPoint(from);
            }
            var arcCenterRelative = (from - calculatedInfo.ArcCenter);
            // The arc test works in degrees. The ConnectionPoint angles below use Rotation, which
            // is combined with PI and so is in radians.
            if (calculatedInfo.IsAnglePartOfArc(arcCenterRelative.RotationDegrees))
            {
                float arcCenterRelativeDistance = arcCenterRelative.Magnitude;
                float arcCenterRelativeRotation = arcCenterRelative.Rotation;
                // A point inside the radius snaps to the inner face at Straal − Breedte/2 and
                // faces the centre (angle + PI); any other point snaps to the outer face at Straal
                // + Breedte/2 and faces away. Example: with Straal 1000 and Breedte 200, a point
                // 500 from the centre inside the sweep gives a point 900 from the centre.
                if (arcCenterRelativeDistance < m_straal)
                {
                    return new ConnectionPoint(
                        calculatedInfo.ArcCenter + Vector2D.FromMagnitudeAndRotation(m_straal - Breedte / 2, arcCenterRelativeRotation),
                        (float)(arcCenterRelativeRotation + System.Math.PI)
                    );
                }
                else
                {
                    return new ConnectionPoint(
                        calculatedInfo.ArcCenter + Vector2D.FromMagnitudeAndRotation(m_straal + Breedte / 2, arcCenterRelativeRotation),
                        arcCenterRelativeRotation
                    );
                }
            }
            // Outside the swept angle the nearer endpoint is chosen, compared by squared length to
            // avoid square roots. The point is then placed Breedte/2 from that endpoint, in the
            // direction of from.
            var p1 = from - P1;
            var p2 = from - P2;
            if (p1.MagnitudeSquared < p2.MagnitudeSquared) {
                var angle = p1.Rotation;
                return new ConnectionPoint(P1 + Vector2D.FromMagnitudeAndRotation(Breedte/2, angle), angle);
            } else {
                var angle = p2.Rotation;
                return new ConnectionPoint(P2 + Vector2D.FromMagnitudeAndRotation(Breedte / 2, angle), angle);
            }
        }

        public override Vector2D? ClosestPoint(Vector2D from)
        {
            // Returns null for every input.
            return null;
        }

        public override bool HitTest(Vector2D point)
        {
            var calculatedInfo = CalculatedInfo;
            if (!calculatedInfo.IsArcValid) // geen boog
            {
                return base.HitTest(point);
            }
            var p1 = point - P1;
            // Each endpoint counts as a disc of radius Breedte/2, and comparing squared lengths
            // with Breedte²/4 avoids a square root.
            if (p1.MagnitudeSquared <= Breedte * Breedte / 4) // eindpunten op arc
            {
                return true;
            }
            var p2 = point - P2;
            if (p2.MagnitudeSquared <= Breedte * Breedte / 4) // eindpunten op arc
            {
                return true;
            }

            var arcCenterRelative = (point - calculatedInfo.ArcCenter);
            var arcCenterRelativeDistance = arcCenterRelative.Magnitude;
            var half = Breedte / 2;
            // With Straal 1000 and Breedte 200 the ring runs from 900 to 1100, so a distance of
            // 950 passes and 1150 fails.
            if (arcCenterRelativeDistance > Straal + half || arcCenterRelativeDistance < Straal - half)  // niet m in de band
            {
                return false;
            }

            float arcCenterRelativeAngle = (float)arcCenterRelative.RotationDegrees;
            // The ring covers the whole circle, so a point inside it still misses if its angle
            // lies outside the arc's sweep.
            return calculatedInfo.IsAnglePartOfArc(arcCenterRelativeAngle);
        }

        [Browsable(false), XmlIgnore]
        public Vector2D P3
        {
            get
            {
                return CalculatedInfo.P3;
            }
            set
            {
                // All assignments below share one transaction, and every exit path calls Complete
                // before the using block ends.
                using (var tr = Globals.UndoEngine.StartTransaction()) {
                    var m = (P1 + P2) / 2;
                    var p1p2Angle = (P2 - P1).Rotation;
                    // lijnQ is the perpendicular bisector of P1P2; both the circle centre and the
                    // arc's apex must lie on it.
                    var lijnQ = new Line2D(m, (float)(p1p2Angle + System.Math.PI / 2));
                    // s is where a line through the dragged point, parallel to the chord, meets
                    // the bisector. Only the point's distance from the chord counts, and its
                    // position along the chord is discarded.
                    Vector2D? s = (new Line2D(value, p1p2Angle)).IntersectionPoint(lijnQ);
                    if (s == null) {
                        // Straal 0 makes CalculatedBoogInfo report an invalid arc for any chord
                        // longer than zero.
                        Straal = 0;
                        tr.Complete();
                        return;
                    }
                    var m2 = ((P1 + s.Value) / 2);
                    var cRot = (s.Value - P1).Rotation;
                    // lijnC is the perpendicular bisector of P1 and s, and where it meets lijnQ
                    // lies the point c that is the same distance from P1, P2 and s. If s lies on
                    // the chord, lijnC is parallel to lijnQ and c is null.
                    var lijnC = new Line2D(m2, (float)(cRot + System.Math.PI / 2));
                    Vector2D? c = lijnC.IntersectionPoint(lijnQ);
                    if (c == null) {
                        Straal = 0;
                        tr.Complete();
                        return;
                    }
                    Straal = (c.Value - s.Value).Magnitude;
                    var isP3LeftOf = Vector2D.P3LiesToLeftOfP1P2(P1, P2, s.Value);
                    var isP3StraalLeftOf = Vector2D.P3LiesToLeftOfP1P2(P1, P2, c.Value);
                    // Groot becomes Ja when the centre and the apex are on the same side of the
                    // chord, so the arc spans more than half the circle. Gespiegeld records which
                    // side the apex is on.
                    Groot = isP3StraalLeftOf == isP3LeftOf ? JaNee.Ja : JaNee.Nee;
                    Gespiegeld = isP3LeftOf ? JaNee.Ja : JaNee.Nee;
                    tr.Complete();
                }
            }
        }

        [NonSerialized]
        private CalculatedBoogInfo m_calculatedInfo;

        [Browsable(false), XmlIgnore]
        public CalculatedBoogInfo CalculatedInfo
        {
            get {
                // The field is NonSerialized and has no ProtoMember, so after loading or after any
                // invalidation it is null. It is then rebuilt from the current values on first
                // read.
                if (m_calculatedInfo == null)
                {
                    m_calculatedInfo = new CalculatedBoogInfo(this);
                }
                return m_calculatedInfo;
            }
        }

    }

    /// <summary>
    /// Holds a snapshot of a Boog's derived geometry. Every property is set only in the
    /// constructor, so a change to the Boog means building a new instance rather than updating this
    /// one.
    /// </summary>
    public class CalculatedBoogInfo
    {
        public CalculatedBoogInfo(Boog boog)
        {
            Vector2D height = boog.P2 - boog.P1;
            const float Q = (float)(System.Math.PI / 2);
            Vector2D middle = (boog.P1 + boog.P2) / 2;
            // halfBezierM_Squared is the square of half the chord length, and the centre lies on
            // the chord's bisector at distance d = sqrt(Straal² − that). Example: P1 (0,0), P2
            // (1000,0) and Straal 1300 give d = sqrt(1690000 − 250000) = 1200.
            var halfBezierM_Squared = height.MagnitudeSquared / 4;
            float radiusNeededForCenter;
            // When Straal is within a relative 0.0001 of half the chord, d is forced to 0: a half
            // circle centred on the chord midpoint. This stops float rounding from putting a
            // slightly negative value under the root. A zero-length chord skips the test, which
            // avoids dividing by zero.
            if (halfBezierM_Squared != 0 && System.Math.Abs(1 - (boog.Straal * boog.Straal) / halfBezierM_Squared) < 0.0001)
            {
                radiusNeededForCenter = 0;
            }
            else
            {
                radiusNeededForCenter = (float)System.Math.Sqrt(boog.Straal * boog.Straal - halfBezierM_Squared);
            }
            // If Straal is shorter than half the chord, the root is negative and gives NaN,
            // because no circle reaches both endpoints. The arc is then marked invalid and P3 sits
            // on the midpoint; example: chord 1000 with Straal 400.
            if (float.IsNaN(radiusNeededForCenter))
            { // geen boog
                IsArcValid = false;
                ArcAngleFromDegrees = ArcAngleSweepDegrees = 0;
                ArcRectangle = Rectangle2D.Zero;
                ArcCenter = new Vector2D();
                ArcH = 0;
                P3 = middle;
            }
            else
            {
                IsArcValid = true;
                // hollow is true when Groot and Gespiegeld are equal, and it decides whether the
                // centre lies 90° or 270° from the chord direction.
                bool hollow = (boog.Groot == JaNee.Ja && boog.Gespiegeld == JaNee.Ja) || (boog.Groot == JaNee.Nee && boog.Gespiegeld == JaNee.Nee);
                Vector2D center = middle + Vector2D.FromMagnitudeAndRotation(radiusNeededForCenter, height.Rotation + Q + (hollow ? 0 : (float)System.Math.PI));
                Rectangle2D arcRectangle = new Rectangle2D(center.X - boog.Straal, center.Y - boog.Straal, boog.Straal * 2, boog.Straal * 2);
                var ma1 = boog.P1 - center;
                var angleP1 = ma1.RotationDegrees;
                // positiveH is the apex's distance from the chord: Straal + d for the large arc
                // and Straal − d for the small one, negated when Gespiegeld is Ja. With chord
                // 1000, Straal 1300 and d 1200, that is 2500 or 100.
                float positiveH;
                if (boog.Groot == JaNee.Ja)
                {
                    positiveH = boog.Straal + radiusNeededForCenter;
                }
                else
                {
                    positiveH = boog.Straal - radiusNeededForCenter;
                }

                if (boog.Gespiegeld == JaNee.Ja)
                {
                    positiveH = -positiveH;
                }

                var ma2 = (boog.P2 - center);
                // The sweep runs from P1's angle to P2's angle around the centre and is normalised
                // into [0, 360).
                float sweepAngleDegrees = ma2.RotationDegrees - angleP1;
                sweepAngleDegrees = To0Inc360Ex(sweepAngleDegrees);

                // If that sweep is the wrong size for Groot, or is a half circle while Gespiegeld
                // is Ja, the arc is taken the other way round: it starts at P2's angle and covers
                // 360 − sweep. Example: P1 at 10° and P2 at 100° with Groot Ja give a start of
                // 100° and a sweep of 270°.
                if ((boog.Groot == JaNee.Ja && sweepAngleDegrees < 180) ||
                    (boog.Groot == JaNee.Nee && sweepAngleDegrees > 180) ||
                    (System.Math.Abs(sweepAngleDegrees - 180) < 0.01 && boog.Gespiegeld == JaNee.Ja))
                {
                    angleP1 += sweepAngleDegrees;
                    sweepAngleDegrees = 360 - sweepAngleDegrees;
                }
                angleP1 = To0Inc360Ex(angleP1);
                ArcAngleFromDegrees = angleP1;
                ArcAngleSweepDegrees = sweepAngleDegrees;
                ArcRectangle = arcRectangle;
                ArcCenter = center;
                ArcH = positiveH;
                // Subtracting 90° from the chord direction and using the sign of positiveH puts P3
                // on the bulging side.
                P3 = middle + Vector2D.FromMagnitudeAndRotation(positiveH, height.Rotation - Q);
            }
            // The box starts from the two endpoints. A circle extreme is added only if the arc
            // passes that angle: 0° and 180° for +X and −X, and 90° and 270° for +Y and −Y.
            var minX = System.Math.Min(boog.P1.X, boog.P2.X);
            var maxX = System.Math.Max(boog.P1.X, boog.P2.X);
            var minY = System.Math.Min(boog.P1.Y, boog.P2.Y);
            var maxY = System.Math.Max(boog.P1.Y, boog.P2.Y);

            if (IsArcValid)
            {
                if (IsAnglePartOfArc(180))
                {
                    minX = System.Math.Min(minX, ArcCenter.X - boog.Straal);
                }
                if (IsAnglePartOfArc(0))
                {
                    maxX = System.Math.Max(maxX, ArcCenter.X + boog.Straal);
                }
                if (IsAnglePartOfArc(270))
                {
                    minY = System.Math.Min(minY, ArcCenter.Y - boog.Straal);
                }
                if (IsAnglePartOfArc(90))
                {
                    maxY = System.Math.Max(maxY, ArcCenter.Y + boog.Straal);
                }
            }
            // Half Breedte of padding on every side covers the wall's thickness around its centre
            // line.
            var half = boog.Breedte / 2;
            WorldBoundingBox = new Rectangle2D(new Vector2D(minX - half, minY - half), new Vector2D(maxX + half, maxY + half));
        }

        public bool IsAnglePartOfArc(float angle)
        {
            // Angles are in degrees, and an invalid arc contains no angle.
            if (!IsArcValid)
            {
                return false;
            }
            angle = To0Inc360Ex(angle);
            // The first clause covers arcs that stay below 360° and the second covers arcs that
            // wrap past it. Example: start 300° and sweep 120°; angle 30 fails the first clause
            // but passes the second, since 300 − 360 + 120 = 60 > 30. Both bounds are strict, so
            // the exact start and end angles are excluded.
            return (ArcAngleFromDegrees < angle && ArcAngleFromDegrees + ArcAngleSweepDegrees > angle) ||
                (ArcAngleFromDegrees > angle && ArcAngleFromDegrees - 360 + ArcAngleSweepDegrees > angle);
        }

        /// <summary>
        /// Moves an angle in degrees into [0, 360) in steps of 360, so −30 becomes 330 and 720
        /// becomes 0.
        /// </summary>
        public static float To0Inc360Ex(float angle)
        {
            for (; angle < 0; angle += 360)
            {
            }
            for (; angle >= 360; angle -= 360)
            {
            }
            return angle;
        }

        public bool IsArcValid { get; private set; }
        public Rectangle2D ArcRectangle { get; private set; }
        public Rectangle2D WorldBoundingBox { get; private set; }
        public float ArcAngleFromDegrees { get; private set; }
        public float ArcAngleSweepDegrees { get; private set; }
        public Vector2D ArcCenter { get; private set; }
        /// <summary>
        /// Signed distance from the chord midpoint to the apex, the same value that places P3; it
        /// is 0 when the arc is invalid.
        /// </summary>
        public float ArcH { get; private set; }
        public Vector2D P3 { get; private set; }
    }
}
