/*
 * Derives the drawing geometry of an arc from its two end points, radius (Straal), width (Breedte)
 * and the Groot and Gespiegeld flags, all in the constructor, and exposes it through read-only
 * properties. The constructor finds the circle center from the chord, then the start angle and
 * sweep, then the apex point P3, and last the world bounding box. That last step calls
 * IsAnglePartOfArc, so IsArcValid and both arc angles must already be assigned when it runs.
 * To0Inc360Ex keeps the start angle, sweep and tested angles in the range 0 to 360.
 */
using Valdator.Math;
namespace Valdator.Ixdevik.Model;
public class CalculatedBoogInfo
{
    public CalculatedBoogInfo(Boog boog)
    {
        Vector2D v;
        float a, h, w, delta, s;
        Vector2D m12;
        float halfSquaredh;
        Vector2D cp;
        float b1, b2, left, right, bottom, top, pi;
        bool orderNeedToFlipP1AndP2;
        Rectangle2D r;
        Vector2D diff = boog.P2 - boog.P1;
        // Despite its name, pi holds a quarter turn in radians (PI/2), used to point perpendicular
        // to the chord.
        pi = (float)System.Math.PI / 2f;
        m12 = (boog.P1 + boog.P2) / 2f;
        // This is half the chord length, squared: a chord from (0,0) to (4,0) gives 16/4 = 4.
        halfSquaredh = diff.MagnitudeSquared / 4f;
        // When the squared radius is within 0.01% of this value, the end points lie on a diameter,
        // and forcing delta to 0 stops rounding from making the square root below negative; the
        // zero check avoids dividing when P1 equals P2.
        if (halfSquaredh != 0 && System.Math.Abs(1 - boog.Straal * boog.Straal / halfSquaredh) < 0.0001)
        {
            // p1 and p2 are themselves on the circle (p1 at 1o'clock and p2 at 7o'clock or p1 at 11o'clock and p2 at 5o'clock)
            delta = 0;
        }
        else
        {
            // This is the distance from the chord midpoint to the center, by Pythagoras: radius 5
            // and halfSquaredh 16 give sqrt(25 - 16) = 3, while a radius shorter than half the
            // chord gives NaN.
            delta = (float)System.Math.Sqrt(boog.Straal * boog.Straal - halfSquaredh);
        }
        if (float.IsNaN(delta))
        {
            // straal to small to ever form a valid arc
            IsArcValid = false;
            // The arc outputs are zeroed and P3 falls back to the chord midpoint.
            ArcAngleFromDegrees = 0f;
            ArcAngleSweepDegrees = 0f;
            ArcRectangle = Rectangle2D.Zero;
            v = default(Vector2D);
            ArcCenter = v;
            ArcH = 0f;
            P3 = m12;
        }
        else
        {
            IsArcValid = true;
            // orden nodig hebben om vanaf P1 links en PI + Rechts te checken
            orderNeedToFlipP1AndP2 = (boog.Groot == JaNee.Ja && boog.Gespiegeld == JaNee.Ja) || (boog.Groot == JaNee.Nee && boog.Gespiegeld == JaNee.Nee);
            // The center lies delta from the midpoint, a quarter turn from the chord direction;
            // when Groot and Gespiegeld are equal it stays on that side, otherwise an extra half
            // turn moves it to the opposite side.
            cp = m12 + Vector2D.FromMagnitudeAndRotation(delta, diff.Rotation + pi + (orderNeedToFlipP1AndP2 ? 0f : (float)System.Math.PI));
            r = new Rectangle2D(cp.X - boog.Straal, cp.Y - boog.Straal, boog.Straal * 2, boog.Straal * 2);
            // p1 relatief aan center
            v = boog.P1 - cp;
            a = v.RotationDegrees;
            if (boog.Groot == JaNee.Ja)
            {
                // A large arc reaches past the center, so its apex lies radius plus delta from the
                // chord, and a small one radius minus delta; Gespiegeld negates h, which puts P3
                // on the other side.
                h = boog.Straal + delta;
            }
            else
            {
                h = boog.Straal - delta;
            }
            if (boog.Gespiegeld == JaNee.Ja)
            {
                h = -h;
            }
            v = boog.P2 - cp;
            w = v.RotationDegrees - a;
            // bring to 0-360 range
            w = To0Inc360Ex(w);
            // If the sweep from P1's angle to P2's angle does not match Groot, or is a half circle
            // with Gespiegeld set, the arc starts at P2 and takes the rest of the circle: a = 30
            // and w = 90 with Groot become a start of 120 and a sweep of 270.
            if ((boog.Groot == JaNee.Ja && w < 180) || (boog.Groot == JaNee.Nee && w > 180) || (System.Math.Abs(w - 180f) < 0.01 && boog.Gespiegeld == JaNee.Ja))
            {
                a += w;
                w = 360 - w;
            }
            a = To0Inc360Ex(a);
            ArcAngleFromDegrees = a;
            ArcAngleSweepDegrees = w;
            ArcRectangle = r;
            ArcCenter = cp;
            ArcH = h;
            // The apex is h from the midpoint in the chord direction minus a quarter turn.
            P3 = m12 + Vector2D.FromMagnitudeAndRotation(h, diff.Rotation - pi);
        }
        // bounding box
        // start simpel - direct uit p1/p2
        left = System.Math.Min(boog.P1.X, boog.P2.X);
        right = System.Math.Max(boog.P1.X, boog.P2.X);
        bottom = System.Math.Min(boog.P1.Y, boog.P2.Y);
        top = System.Math.Max(boog.P1.Y, boog.P2.Y);
        // maar als de arc over een van de rand punten gaat vergroten we de zonet berekende breedte
        if (IsArcValid)
        {
            // An arc passing 180 degrees reaches the circle's leftmost point, so the box grows to
            // center X minus the radius; 0 does the same on the right, 270 at the bottom and 90 at
            // the top.
            if (IsAnglePartOfArc(180))
            {
                left = System.Math.Min(left, ArcCenter.X - boog.Straal);
            }
            if (IsAnglePartOfArc(0))
            {
                right = System.Math.Max(right, ArcCenter.X + boog.Straal);
            }
            if (IsAnglePartOfArc(270))
            {
                bottom = System.Math.Min(bottom, ArcCenter.Y - boog.Straal);
            }
            if (IsAnglePartOfArc(90))
            {
                top = System.Math.Max(top, ArcCenter.Y + boog.Straal);
            }
        }
        // breedte er nog op
        s = boog.Breedte / 2;
        // Half the Breedte pads every side, so a Breedte of 4 grows the box by 2 in each
        // direction.
        WorldBoundingBox = new Rectangle2D(new Vector2D(left - s, bottom - s), new Vector2D(right + s, top + s));
    }
    /// <summary>
    /// The strict comparisons leave out the exact start and end angles. The second test handles
    /// arcs that wrap past 360: a start of 300 with a sweep of 120 ends at 60, so angle 0 passes
    /// because 300 &gt; 0 and 300 - 360 + 120 = 60 &gt; 0.
    /// </summary>
    public bool IsAnglePartOfArc(float angle)
    {
        if (!IsArcValid)
        {
            return false;
        }
        angle = To0Inc360Ex(angle);
        return (ArcAngleFromDegrees < angle && ArcAngleFromDegrees + ArcAngleSweepDegrees > angle) || (ArcAngleFromDegrees > angle && ArcAngleFromDegrees - 360f + ArcAngleSweepDegrees > angle);
    }
    /// <summary>
    /// The angle is shifted by whole turns into the range 0 (inclusive) to 360 (exclusive): -90
    /// becomes 270 and 720 becomes 0.
    /// </summary>
    public static float To0Inc360Ex(float angle)
    {
        while (angle < 0)
        {
            angle += 360;
        }
        while (angle >= 360)
        {
            angle -= 360;
        }
        return angle;
    }
    public bool IsArcValid { get; private set; }
    public Rectangle2D ArcRectangle { get; private set; }
    public Rectangle2D WorldBoundingBox { get; private set; }
    public float ArcAngleFromDegrees { get; private set; }
    public float ArcAngleSweepDegrees { get; private set; }
    public Vector2D ArcCenter { get; private set; }
    public float ArcH { get; private set; }
    public Vector2D P3 { get; private set; }
}
