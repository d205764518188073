/*
 * Precomputes, for one dimension (Maat), the points, label text, text placement, bounding box and
 * hit-test width used to draw and pick it in world units. Paper sizes in millimetres turn into
 * world units by dividing by printScale, so these amounts shrink as the scale grows. The
 * constructor fills private fields, and the getters return them unchanged.
 */
using Valdator.Math;
using System.Text;

namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// Maten hebben een eindje voorbij de eind punten door waar kapjes/pijlen gezet kunnen worden.
    /// We rekenen dit uit bij het inlezen en bewaren het om later op te roepen. 
    /// </summary>
    public class CalculatedMaatInfo
    {
        /// <summary>
        /// This is how far, in paper millimetres, the extension lines run past the dimension line.
        /// </summary>
        const float s_hulplijnOvershootMm = 1.5f;
        static readonly float s_pi2 = (float)System.Math.PI / 2f;
        Vector2D m_p1;
        Vector2D m_p2;
        Vector2D m_p1PlusH;
        Vector2D m_p2PlusH;
        Vector2D m_p1PlusHPlusOver;
        Vector2D m_p2PlusHPlusOver;
        Rectangle2D m_boundingBox;
        Vector2D m_textPoint;
        float m_textRotationDegrees;
        string m_text;
        float m_length;
        float m_hitTestBreedte;
        public Vector2D P1 { get { return m_p1; } }
        public Vector2D P2 { get { return m_p2; } }
        public Vector2D P1PlusH { get { return m_p1PlusH; } }
        public Vector2D P2PlusH { get { return m_p2PlusH; } }
        public Vector2D P1PlusHPlusOver { get { return m_p1PlusHPlusOver; } }
        public Vector2D P2PlusHPlusOver { get { return m_p2PlusHPlusOver; } }
        public Rectangle2D BoundingBox { get { return m_boundingBox; } }
        public string Text { get { return m_text; } }
        public Vector2D TextPoint { get { return m_textPoint; } }
        public float TextRotationDegrees { get { return m_textRotationDegrees; } }
        public float Length { get { return m_length; } }
        public float HitTestBreedte { get { return m_hitTestBreedte; } }

        public CalculatedMaatInfo(Maat maat, float printScale)
        {
            if (printScale <= 0)
            {   // geen safety delen door nul
                // A zero or negative scale would divide by zero or flip signs below, so it becomes
                // 0.02, which makes 1.5 mm equal to 75 world units.
                printScale = 0.02f;
            }
            m_p1 = maat.P1;
            m_p2 = maat.P2;
            Vector2D diff = m_p2 - m_p1;
            // This is the perpendicular to the measured segment: its direction in radians plus a
            // quarter turn.
            float diffRotation = diff.Rotation + s_pi2;
            Vector2D diffH = Vector2D.FromMagnitudeAndRotation(maat.Hoogte, diffRotation);
            // Sign keeps the overshoot on the same side as Hoogte: Hoogte 10 at scale 0.02 gives
            // 10 + 75 = 85, while Hoogte 0 adds no overshoot.
            Vector2D diffHPlusOver = Vector2D.FromMagnitudeAndRotation(maat.Hoogte + System.Math.Sign(maat.Hoogte) * s_hulplijnOvershootMm / printScale, diffRotation);
            m_p1PlusH = m_p1 + diffH;
            m_p2PlusH = m_p2 + diffH;
            m_p1PlusHPlusOver = m_p1 + diffHPlusOver;
            m_p2PlusHPlusOver = m_p2 + diffHPlusOver;
            m_length = System.Math.Abs((m_p2 - m_p1).Magnitude);
            // A fixed text replaces the computed length.
            if (!string.IsNullOrEmpty(maat.VasteTekst))
            {
                m_text = maat.VasteTekst;
            }
            else
            {
                // Decimalen 1 builds the format "0.0", so length 1234 with DelenDoor 10 shows
                // 123.4, using the current culture's decimal separator.
                float delenDoor = m_length / maat.DelenDoor;
                StringBuilder sb = new StringBuilder("0");
                if (maat.Decimalen > 0)
                {
                    sb.Append('.');
                    for (int i = 0; i < maat.Decimalen; i++)
                    {
                        sb.Append('0');
                    }
                }
                m_text = delenDoor.ToString(sb.ToString());
                if (!string.IsNullOrEmpty(maat.Suffix))
                {
                    m_text += maat.Suffix;
                }
            }
            float textHoogte = s_hulplijnOvershootMm / printScale;
            float plusHRotation = (m_p2PlusH - m_p1PlusH).Rotation;
            // This converts the rotation from radians to degrees.
            m_textRotationDegrees = plusHRotation * 90 / s_pi2;
            if (AppUtilities.IsPointingLeft(plusHRotation))
            {   // draai tekst niet ondersteboven
                // For a line pointing left, the text turns a half turn and its offset sign flips,
                // so it stays on the same side of the line.
                textHoogte = -textHoogte;
                m_textRotationDegrees += 180f;
            }
            // The text anchor is the midpoint of the offset line, moved textHoogte against the
            // perpendicular.
            m_textPoint = (m_p1PlusH + m_p2PlusH) / 2 - Vector2D.FromMagnitudeAndRotation(textHoogte, plusHRotation + s_pi2);
            // The padding is half a paper millimetre in world units on both axes, placed around
            // each offset end point.
            Vector2D pad = new Vector2D(1 / (2 * printScale), 1 / (2 * printScale));
            Vector2D diffhTextHoogtePls = Vector2D.FromMagnitudeAndRotation(textHoogte * 2, plusHRotation + s_pi2);
            // The box covers the end points, the padded offset ends, the overshoot ends and a
            // strip two textHoogte deep beyond the offset line, where the text sits.
            m_boundingBox = Rectangle2D.BoundingBox(new Vector2D[]
            {
                m_p1,
                m_p2,
                m_p1PlusH - pad,
                m_p1PlusH + pad,
                m_p2PlusH - pad,
                m_p2PlusH + pad,
                // de overshooty lines bounding box overshoot ook
                m_p1PlusHPlusOver,
                m_p2PlusHPlusOver,
                m_p1PlusH - diffhTextHoogtePls,
                m_p2PlusH - diffhTextHoogtePls,
            });
            // The hit-test width is half a paper millimetre in world units: 25 at scale 0.02.
            m_hitTestBreedte = 0.5f / printScale;
        }
    }
}
