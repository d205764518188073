using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Valdator.Math;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// A rectangle on the floor plan (area, rectangle, picture, underlay) given by its centre, its
    /// width (Breedte), height (Hoogte) and angle (Hoek, in degrees). Its two points are handles
    /// worked out from these: P2 is a corner, and moving it resizes the rectangle about its centre;
    /// P1 is the middle of the right side, and moving it turns the rectangle.
    /// </summary>
    [Serializable]
    [ProtoContract]
    [ProtoInclude(40001000, typeof(EmbeddedFile))]
    [ProtoInclude(40002000, typeof(Figuur))]
    [ProtoInclude(40003000, typeof(Rechthoek))]
    [ProtoInclude(40004000, typeof(Vlak))]
    public abstract class RechthoekBase : TwoPointGrondplanElement
    {
        Vector2D m_center;
        float m_hoogte;
        float m_hoek;

        protected RechthoekBase()
        {
        }

        [ProtoMember(4001)]
        [Browsable(false)]
        public Vector2D Center
        {
            get => m_center;
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_center, value, (t, p) => t.Center = p))
                    OnPropertyChanged(nameof(Center));
            }
        }

        /// <summary>
        /// De hoogte van het element in mm.
        /// </summary>
        [LocalizedCategory("Text.Model.Afmetingen")]
        [TranslatedDisplayName("Text.Model.HoogteMM")]
        [DefaultValue(0f)]
        [XmlAttribute]
        [ProtoMember(4002)]
        public float Hoogte
        {
            get => m_hoogte;
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_hoogte, value, (t, p) => t.Hoogte = p))
                    OnPropertyChanged(nameof(Hoogte));
            }
        }

        /// <summary>
        /// De hoek van het element in graden.
        /// </summary>
        [LocalizedCategory("Text.Model.Afmetingen")]
        [TranslatedDisplayName("Text.Model.Hoek")]
        [DefaultValue(0f)]
        [XmlAttribute]
        [ProtoMember(4003)]
        public float Hoek
        {
            get => m_hoek;
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_hoek, value, (t, p) => t.Hoek = p))
                    OnPropertyChanged(nameof(Hoek));
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public override Vector2D P1
        {
            get => m_center + Rotated(new Vector2D(Breedte / 2, 0));
            set => Hoek = (value - m_center).RotationDegrees;
        }

        [Browsable(false)]
        [XmlIgnore]
        public override Vector2D P2
        {
            get => m_center + Rotated(new Vector2D(Breedte / 2, m_hoogte / 2));
            set
            {
                Vector2D local = Vector2D.FromMagnitudeAndRotation((value - m_center).Magnitude, (value - m_center).Rotation - m_hoek * MathF.PI / 180f);
                using (var group = UndoEngine.BeginGroup())
                {
                    Breedte = 2 * MathF.Abs(local.X);
                    Hoogte = 2 * MathF.Abs(local.Y);
                    group.Commit();
                }
            }
        }

        public override bool ShouldSerializeP1() => false;

        public override bool ShouldSerializeP2() => false;

        /// <summary>
        /// Height over width the element must keep, or null when it may take any shape.
        /// </summary>
        [Browsable(false)]
        public virtual float? FixedProportions => null;

        public override float BoundingBoxRenderMargin => 0;

        /// <summary>
        /// Moves the centre and then the corner P2, resizing the element about its new centre.
        /// </summary>
        public void Stretch(Vector2D center, Vector2D p2)
        {
            using (var group = UndoEngine.BeginGroup())
            {
                Center = center;
                P2 = p2;
                group.Commit();
            }
        }

        private Vector2D[] Corners => new[]
        {
            m_center + Rotated(new Vector2D(-Breedte / 2, -m_hoogte / 2)),
            m_center + Rotated(new Vector2D(Breedte / 2, -m_hoogte / 2)),
            m_center + Rotated(new Vector2D(Breedte / 2, m_hoogte / 2)),
            m_center + Rotated(new Vector2D(-Breedte / 2, m_hoogte / 2)),
        };

        public override bool HitTest(Vector2D point)
        {
            return new Polygon2D(Corners).Contains(point);
        }

        public override bool HitTest(Polygon2D polygon)
        {
            foreach (Vector2D corner in Corners)
            {
                if (!polygon.Contains(corner))
                    return false;
            }

            return true;
        }

        [Browsable(false)]
        public override Rectangle2D BoundingBoxWorld => Rectangle2D.BoundingBox(Corners);

        public override void Move(Vector2D offset)
        {
            Center = m_center + offset;
        }

        public override void MirrorH(Rectangle2D world)
        {
            if (world == null) return;
            using (var group = UndoEngine.BeginGroup())
            {
                Center = new Vector2D(world.Left + world.Right - m_center.X, m_center.Y);
                Hoek = -m_hoek;
                group.Commit();
            }
        }

        public override void MirrorV(Rectangle2D world)
        {
            if (world == null) return;
            using (var group = UndoEngine.BeginGroup())
            {
                Center = new Vector2D(m_center.X, world.Top + world.Bottom - m_center.Y);
                Hoek = -m_hoek;
                group.Commit();
            }
        }

        public override void Rotate(float angle, Vector2D center)
        {
            using (var group = UndoEngine.BeginGroup())
            {
                Vector2D t = m_center - center;
                Center = center + Vector2D.FromMagnitudeAndRotation(t.Magnitude, t.Rotation + angle);
                Hoek = m_hoek + angle * 180f / MathF.PI;
                group.Commit();
            }
        }

        private Vector2D Rotated(Vector2D local)
        {
            return Vector2D.FromMagnitudeAndRotation(local.Magnitude, local.Rotation + m_hoek * MathF.PI / 180f);
        }
    }
}
