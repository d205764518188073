/*
 * Models a spiral staircase as a circle centred on P1 whose radius is the distance to P2, with
 * Hoek as an angle clamped to ±360. P1 is the anchor: setting it drags P2 by the same offset
 * inside one undo transaction, so Move only sets P1 and the radius is kept. Bounds, hit testing
 * and the ElementInfo value are all derived from that radius.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
using Valdator.Globalization;
using Valdator.Math;

namespace Valdator.Ixdevik.Model
{
    [ProtoContract]
    [Serializable]
    public class Draaitrap : TwoPointGrondplanElement
    {
        public static class Definitions
        {
            public const int LAYER_INNER = 30;
            public const int LAYER_OUTLINE = 35;
        }

        /// <summary>
        /// Matches the DefaultValue attribute on Hoek, so XML serialization omits Hoek while it
        /// equals 270.
        /// </summary>
        private float m_Hoek = 270;

        /// <summary>
        /// Only forwards to the base property but is hidden from the property grid.
        /// </summary>
        [Category("Algemeen")]
        [DisplayName("Breedte [mm]")]
        [DefaultValue(200f)]
        [XmlAttribute]
        [Browsable(false)]
        public override float Breedte
        {
            get
            {
                return base.Breedte;
            }
            set
            {
                base.Breedte = value;
            }
        }

        [GlobalCategory("Text.Model.Draaitrap")]
        [GlobalDisplayName("Text.Model.HoekGraden")]
        [DefaultValue(270f)]
        [XmlAttribute]
        [ProtoMember(3001)]
        public float Hoek
        {
            get
            {
                return m_Hoek;
            }
            set
            {
                // Out-of-range input is clamped, not rejected: 400 becomes 360 and -500 becomes
                // -360.
                if (value < -360f) value = -360f;
                if (value > 360f) value = 360f;
                if (UndoEngine.SetPropertyAndRecord(this, ref m_Hoek, value, (Draaitrap a, float b) =>
                {
                    a.Hoek = b;
                }
                ))
                {
                    OnPropertyChanged(nameof(Hoek));
                }
            }
        }

        [Browsable(false)]
        [XmlElement]
        public override Vector2D P1
        {
            get => base.P1;
            set {
                // Assigning the same point returns early, so no transaction is opened.
                if (base.P1 == value)
                    return;

                // P2 is shifted by the same difference, so with P1 (0,0) and P2 (100,0), setting
                // P1 to (10,5) leaves P2 at (110,5) and the radius unchanged.
                Vector2D diff = value - base.P1;
                using var transaction = UndoEngine.StartTransaction("Drag point for '" + Id);
                base.P2 += diff;
                base.P1 = value;
                transaction.Complete();
            }
        }

        [Browsable(false)]
        public override bool CanCopyPaste
        {
            get
            {
                return true;
            }
        }

        public Draaitrap()
        {
        }

        public override System.Collections.Generic.IEnumerable<int> RenderLayers
        {
            get
            {
                yield return Definitions.LAYER_INNER;
                yield return Definitions.LAYER_OUTLINE;
            }
        }

        [Browsable(false)]
        public override ElementInfo ElementInfo
        {
            get
            {
                Vector2D p = P1 - P2;

                // The fourth value is the circle's diameter, e.g. 200 for a radius of 100.
                ElementInfo ei = new ElementInfo(null, null, null, 2 * p.Magnitude);

                return ei;
            }
        }

        public override void MirrorH(Rectangle2D world)
        {
            base.MirrorH(world);
            // Negating keeps Hoek inside the symmetric ±360 range and reverses its direction.
            Hoek = -Hoek;
        }

        public override void MirrorV(Rectangle2D world)
        {
            base.MirrorV(world);
            Hoek = -Hoek;
        }

        [Browsable(false)]
        public override Rectangle2D BoundingBoxWorld
        {
            get
            {
                float r = (P1 - P2).Magnitude;

                // A square of side 2r around P1 that encloses the circle.
                return new Rectangle2D(P1 - new Vector2D(r, r), P1 + new Vector2D(r, r));
            }
        }

        public override bool HitTest(Vector2D point)
        {
            Vector2D P = (P1 - point);

            // Accepts points up to 75 units beyond the circle's radius.
            return (P.Magnitude <= (P1 - P2).Magnitude + 75);
        }

        public override void Move(Vector2D offset)
        {
            P1 += offset;
        }

        [Browsable(false)]
        public override float BoundingBoxRenderMargin
        {
            get
            {
                return 0;
            }
        }

        public override void Rotate(float angle, Vector2D center)
        {
            // P1 is rotated about the centre first; its setter shifts P2 by the same amount, so P2
            // - P1 still holds the original radius vector, which is then rotated by the same angle
            // around the new P1.
            Vector2D P = P1 - center;
            P = Vector2D.FromMagnitudeAndRotation(P.Magnitude, P.Rotation + angle);
            P1 = center + P;

            P = P2 - P1;
            P = Vector2D.FromMagnitudeAndRotation(P.Magnitude, P.Rotation + angle);
            P2 = P1 + P;
        }
    }
}
