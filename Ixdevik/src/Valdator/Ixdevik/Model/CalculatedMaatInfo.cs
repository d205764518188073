/*
 * Derives, once in the constructor from a Maat and a print scale, everything needed to draw and
 * hit-test a dimension: the two end points, copies shifted sideways by maat.Hoogte, overshoot
 * points a little further out, the label text with its anchor point and rotation, a bounding box
 * and a hit-test width. The properties only return these stored results. Distances that should
 * look the same on paper are divided by printScale, so a smaller scale gives larger model-space
 * offsets.
 */
using System;
using Valdator;
using Valdator.Drawing;
using Valdator.Math;

namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// This class wraps another maat to allow easier rendering and hit testing 
    /// of the tekst inside
    /// </summary>
    public class CalculatedMaatInfo
    {
        private static readonly float sm_rightAngle = (float)(global::System.Math.PI / 2);
        Vector2D m_p1;
        Vector2D m_p2;
        Vector2D m_p1PlusH;
        Vector2D m_p2PlusH;
        Vector2D m_p1overflow;
        Vector2D m_p2overflow;
        Rectangle2D m_boundingBox;
        Vector2D m_textPoint;
        float m_textRotation;
        string m_text;
        float m_rotationInDegrees;
        float m_length;
        float m_hitTestBreedte;
        public CalculatedMaatInfo(Maat maat, float printScale)
        {
            // A non-positive scale falls back to 0.02 so the later divisions by printScale stay
            // finite; at 0.02, 1.5 / printScale is 75 model units.
            if (printScale <= 0)
                printScale = 0.02f;

            m_p1 = maat.P1;
            m_p2 = maat.P2;

            float hAbs, mean;
            // Turning the P1→P2 direction by a right angle gives the perpendicular, so shifting
            // both end points along it keeps the shifted line parallel to the measured one.
            float delta = (m_p2 - m_p1).Rotation + sm_rightAngle;

            Vector2D hOffset = Vector2D.FromMagnitudeAndRotation(maat.Hoogte, delta);
            // The overshoot adds 1.5 / printScale with the sign of Hoogte, so it always goes
            // further out on the same side; with Hoogte 0, Sign is 0 and there is no overshoot.
            Vector2D overflowOffset = Vector2D.FromMagnitudeAndRotation(maat.Hoogte + (global::System.Math.Sign(maat.Hoogte) * 1.5f / printScale), delta); // overshoot a little

            m_p1PlusH = m_p1 + hOffset;
            m_p2PlusH = m_p2 + hOffset;
            m_p1overflow = m_p1 + overflowOffset;
            m_p2overflow = m_p2 + overflowOffset;

            m_length = global::System.Math.Abs((m_p2 - m_p1).Magnitude);

            if (!string.IsNullOrEmpty(maat.VasteTekst))
            {
                m_text = maat.VasteTekst;
            }
            else
            {
                // The format is "#####0", plus a point and one zero per Decimalen; for example
                // length 2500, DelenDoor 1000 and Decimalen 2 give 2.5 formatted with "#####0.00",
                // which is "2.50" in the current culture.
                float meters = m_length / maat.DelenDoor;

                System.Text.StringBuilder sb = new System.Text.StringBuilder("#####0");

                if (maat.Decimalen > 0)
                {
                    sb.Append('.');
                    for (int i = 0; i < maat.Decimalen; i++)
                    {
                        sb.Append('0');
                    }
                }
                
                m_text = meters.ToString(sb.ToString());

                if (!string.IsNullOrEmpty(maat.Suffix))
                {
                    m_text += maat.Suffix;
                }
            }
            
            hAbs = 1.5f / printScale;
            mean = (m_p2PlusH - m_p1PlusH).Rotation;
            // Converts radians to degrees, since mean * 90 / (π/2) equals mean * 180 / π.
            m_rotationInDegrees = mean * 90 / sm_rightAngle;

            if (Utilities.ShouldFlipText(mean))
            {
                // When the text is turned 180 degrees, the sideways offset is negated as well,
                // which moves the anchor to the other side of the shifted line.
                hAbs *= -1;
                m_rotationInDegrees += 180;
            }

            m_textPoint = (m_p1PlusH + m_p2PlusH) / 2 - Vector2D.FromMagnitudeAndRotation(hAbs, mean + sm_rightAngle);

            Vector2D oneCm = new Vector2D(1 / (2 * printScale), 1 / (2 * printScale));
            // Twice the text offset, so the two points P1PlusH - hoek and P2PlusH - hoek lie
            // beyond the text anchor and pull the label area into the bounding box.
            Vector2D hoek = Vector2D.FromMagnitudeAndRotation(hAbs * 2, mean + sm_rightAngle);

            m_boundingBox = Rectangle2D.BoundingBox(new[]{ m_p1, m_p2, m_p1PlusH - oneCm, m_p1PlusH + oneCm, m_p2PlusH - oneCm, m_p2PlusH + oneCm,
                m_p1overflow, m_p2overflow, m_p1PlusH - hoek, m_p2PlusH - hoek});

            // At the default scale of 0.02 this is 25 model units.
            m_hitTestBreedte = 0.5f / printScale;
        }
        public Vector2D P1 { get { return m_p1; } }
        public Vector2D P2 { get { return m_p2; } }
        public Vector2D P1PlusH { get { return m_p1PlusH; } }
        public Vector2D P2PlusH { get { return m_p2PlusH; } }
        public Vector2D P1PlusHPlusOver { get { return m_p1overflow; } }
        public Vector2D P2PlusHPlusOver { get { return m_p2overflow; } }
        public Rectangle2D BoundingBox { get { return m_boundingBox; } }
        public string Text { get { return m_text; } }
        public Vector2D TextPoint { get { return m_textPoint; } }
        public float TextRotationDegrees { get { return m_rotationInDegrees; } }
        public float Length { get { return m_length; } }
        public float HitTestBreedte { get { return m_hitTestBreedte; } }
    }
}
