/*
 * Models a dimension line: two end points P1 and P2 plus a signed height Hoogte that shifts the
 * measured line sideways, with P3 as the point derived from that height. Edits go through
 * UndoEngine.TrySetValue, which reports whether the value changed. Only then are listeners
 * notified and, when the change affects the drawing, the cached CalculatedMaatInfo is dropped.
 * That cache is rebuilt lazily from this element and the print scale on the next CalculatedInfo
 * read, and the bounding box, hit testing and ElementInfo all read from it.
 */
using Valdator.Drawing;
using Valdator.Math;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

using Valdator.Ixdevik.Model;

using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    [ProtoContract]
	[Serializable]
	public class Maat : TwoPointGrondplanElement, IHasP3, IKleur
	{
		public static class Definitions
		{
			public const int LAYER_MAAT = 50;
			public const float BollekeD = 1;
			/// <summary>
			/// Quarter turn in radians, added to a direction to get its perpendicular.
			/// </summary>
			public static readonly float Pi2 = (float)System.Math.PI / 2;
		}

        public Maat()
            : base()
        { }

		[Browsable(false)]
		[XmlIgnore]
		public override float Breedte { get => base.Breedte; set => base.Breedte = value; }

		[Browsable(false)]
		public override Vector2D P1 { get => base.P1; set 
			{
				// Comparing against the current base value stops an unchanged assignment from
				// throwing away the cached layout.
				if (value != base.P1)
				{
					InvalidateCalculatedInfo();
				}

				base.P1 = value; 
			}
		}
		[Browsable(false)]
		public override Vector2D P2 { get => base.P2; set
			{
				if (value != base.P2)
				{
					InvalidateCalculatedInfo();
				}

				base.P2 = value;
			}
		}

		/// <summary>
		/// P3 is not stored: the getter computes it from P1, P2 and Hoogte, and the setter writes
		/// only Hoogte, so P1 and P2 never move when P3 is set.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public Vector2D P3
		{
			get
			{
				Vector2D p2minp1 = P2 - P1;
				// With P1 equal to P2 there is no direction to turn, so the point falls onto P1.
				if (p2minp1.MagnitudeSquared <= 0)
				{
					return P1;
				}

				// Example: P1 (0,0), P2 (10,0) and Hoogte 5 give the midpoint (5,0) moved 5 units
				// perpendicular to the measured line; a negative height moves it the other way.
				float alpha = p2minp1.Rotation + Definitions.Pi2;
				return (P1 + P2) / 2 + Vector2D.FromMagnitudeAndRotation(m_hoogte, alpha);
			}
			set
			{
				Vector2D p = value;
				Line2D l1 = new Line2D(P1, P2);
				Vector2D p2minp1 = P2 - P1;
				// The second line runs through the new point at a right angle to P1-P2, so where
				// it crosses the first line is the foot of the perpendicular, and the distance to
				// that foot becomes the new height.
				Line2D l2 = new Line2D(p, p2minp1.Rotation + Definitions.Pi2);
				Vector2D? ii = l1.IntersectionPoint(l2);
				// Stays 0 when the two lines yield no intersection.
				float newH = 0;
				if (ii.HasValue)
				{
					Vector2D rel = p - ii.Value;
					newH = rel.Magnitude;

					// Positive height means the point lies left of the direction P1 to P2, the
					// same side the getter uses to place P3.
					if (!Vector2D.P3LiesToLeftOfP1P2(P1, P2, p))
					{
						newH *= -1;
					}
				}

				Hoogte = newH;
			}
		}

		private Color m_color = IRenderPalette.DefaultStroke;

		[Browsable(false)]
		[XmlIgnore]
		public Color Kleur
		{
			get => m_color;
			set
			{
				// The lambda lets the undo engine replay the change through this setter; a color
				// change leaves the cached layout in place.
				if (UndoEngine.TrySetValue(this, ref m_color, value, (t, p) => t.Kleur = p))
				{
					this.OnPropertyChanged(nameof(Kleur));
				}
			}
		}

		private float m_hoogte;
		[XmlAttribute]
		[DefaultValue(0)                  ,ProtoMember(7006)]					[LocalizedCategory("Text.Model.Maat")                   ,TranslatedDisplayName("Text.Model.HoogteHulplijnMM")]
		public float Hoogte 
		{ 
			get => m_hoogte; 
			set
			{
				if (UndoEngine.TrySetValue(this, ref m_hoogte, value, (t, p) => t.Hoogte = p))
				{
					InvalidateCalculatedInfo();
					OnPropertyChanged(nameof(Hoogte));
				}
			}
		}

		private int m_decimalen;
        [XmlAttribute]
        [DefaultValue(0)                        ,ProtoMember(7001)]             [LocalizedCategory("Text.Model.MaatWaarde")  ,TranslatedDisplayName("Text.Model.Decimalen")]
        public int Decimalen
        {
            get => m_decimalen;
            set 
            {
                // Clamped to 0..5 before recording, so 7 is stored as 5 and -2 as 0.
                value = System.Math.Max(0, value);
                value = System.Math.Min(5, value);

                if(UndoEngine.TrySetValue(this, ref m_decimalen, value, (t, p) => t.Decimalen = p))
                {
                    OnPropertyChanged(nameof(Decimalen));
                    InvalidateCalculatedInfo();
                }
            }
        }

        private float m_delenDoor = 1;
        [XmlAttribute]
        [DefaultValue(1f)                        ,ProtoMember(7002)]            [LocalizedCategory("Text.Model.MaatWaarde")  ,TranslatedDisplayName("Text.Model.DelenDoor")]
        public float DelenDoor
        {
            get => m_delenDoor;
            set
            {
                // Lower bound of 0.1: an input of 0 or any negative value is stored as 0.1.
                float p = System.Math.Max(0.1f, value);

                if (UndoEngine.TrySetValue(this, ref m_delenDoor, p, (t, v) => t.DelenDoor = v))
                {
                    OnPropertyChanged(nameof(DelenDoor));
                    InvalidateCalculatedInfo();
                }
            }
        }

        private string m_suffix;
        [XmlAttribute]
        [TypeConverter(typeof(AlternateThreeChoiceListConverter))] [ProtoMember(7003)]
        [LocalizedCategory("Text.Model.MaatWaarde")   , TranslatedDisplayName("Text.Model.Suffix")]
        public string Suffix
        {
            get => m_suffix;
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_suffix, value, (t, p) => t.Suffix = p))
                {
                    OnPropertyChanged(nameof(Suffix));
                    InvalidateCalculatedInfo();
                }
            }
        }

        private string m_vasteTekst;
        [XmlAttribute]                                                         [ProtoMember(7004)]
        [LocalizedCategory("Text.Model.MaatWaarde")   , TranslatedDisplayName("Text.Model.VasteTekst")]
        public string VasteTekst
        {
            get => m_vasteTekst;
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_vasteTekst, value, (t, p) => t.VasteTekst = p))
                {
                    OnPropertyChanged(nameof(VasteTekst));
                    InvalidateCalculatedInfo();
                }
            }
        }

        /// <summary>
        /// Integer ARGB form of Kleur used for serialization, since Kleur itself is XML-ignored and
        /// has no ProtoMember; setting it goes through the Kleur setter and its undo recording.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(-16777216)]              [ProtoMember(7005)]
        public int KleurAsInt { get => Kleur.ToArgb(); set => Kleur = Color.FromArgb(value); }

		[XmlIgnore]
		[LocalizedCategory("Text.Model.Maat"), TranslatedDisplayName("Text.Model.LengteMM")]
		public float Lengte
		{
			get => (P2 - P1).Magnitude;
			// Keeps P1 and the current direction and moves only P2, so the P2 setter drops the
			// cached layout; for example, P1 (0,0) and P2 (3,4) set to 10 give P2 (6,8).
			set
			{
				float newLength = value;
				Vector2D delta = P2 - P1;
				Vector2D newVector = Vector2D.FromMagnitudeAndRotation(newLength, delta.Rotation);

				P2 = P1 + newVector;
			}
		}

		[Browsable(false)]
		public override bool CanCopyPaste => true;

		/// <summary>
		/// Neither undo-recorded nor serialized; it is passed to the CalculatedMaatInfo
		/// constructor, so every change forces a rebuild.
		/// </summary>
		[NonSerialized]
		private float m_printScale;
        [Browsable(false)]
        [XmlIgnore]
        public float PrintScale
        { 
			get => m_printScale;
			set
			{
				m_printScale = value;
				InvalidateCalculatedInfo();
			}
		}

        public override IEnumerable<int> RenderLayers { get { yield return Definitions.LAYER_MAAT; } }

		[NonSerialized]
		private CalculatedMaatInfo m_calculatedInfo;

        public override Rectangle2D BoundingBoxWorld => CalculatedInfo.BoundingBox;

        public override float BoundingBoxRenderMargin => 0;

        [Browsable(false)]
        [XmlIgnore]
        public CalculatedMaatInfo CalculatedInfo
        {
            // Built on the first read after any invalidation, from the current element state and
            // m_printScale.
            get
            {
                if (m_calculatedInfo == null)
                {
                    m_calculatedInfo = new CalculatedMaatInfo(this, m_printScale);
                }
                return m_calculatedInfo;
            }
        }

        private void InvalidateCalculatedInfo()
        {
            m_calculatedInfo = null;
        }

        public override bool HitTest(Vector2D point)
        {
            // Reading BoundingBoxWorld goes through CalculatedInfo and so fills m_calculatedInfo;
            // the direct field reads below depend on this happening first.
            var bb = BoundingBoxWorld;
            if (point.X < bb.Left - m_calculatedInfo.HitTestBreedte || point.Y < bb.Top - m_calculatedInfo.HitTestBreedte ||
                point.X > bb.Right + m_calculatedInfo.HitTestBreedte || point.Y > bb.Bottom + m_calculatedInfo.HitTestBreedte)
            {
                return false;
            }

            // A square of half-size HitTestBreedte around the point; a segment that crosses it or
            // lies inside it counts as a hit.
            var p = new Polygon2D(
                new Vector2D(point.X - m_calculatedInfo.HitTestBreedte, point.Y - m_calculatedInfo.HitTestBreedte),
                new Vector2D(point.X - m_calculatedInfo.HitTestBreedte, point.Y + m_calculatedInfo.HitTestBreedte),
                new Vector2D(point.X + m_calculatedInfo.HitTestBreedte, point.Y + m_calculatedInfo.HitTestBreedte),
                new Vector2D(point.X + m_calculatedInfo.HitTestBreedte, point.Y - m_calculatedInfo.HitTestBreedte));

            var info = CalculatedInfo;
            // The pieces tested are the two extension lines from P1 and P2 and the dimension line
            // between their height-offset ends.
            return p.IntersectsOrContains(new LinePiece2D(info.P1, info.P1PlusHPlusOver)) ||
                p.IntersectsOrContains(new LinePiece2D(info.P2, info.P2PlusHPlusOver)) ||
                p.IntersectsOrContains(new LinePiece2D(info.P1PlusH, info.P2PlusH));
        }

        public override void MirrorH(Rectangle2D world)
        {
            // Height is signed relative to the P1-P2 direction and a mirror swaps left and right,
            // so the sign flips alongside the base mirroring.
            Hoogte *= -1;
            base.MirrorH(world);
        }

        public override void MirrorV(Rectangle2D world)
        {
            Hoogte *= -1;
            base.MirrorV(world);
        }

        /// <summary>
        /// Keeps the base angle, reports the length from the calculated layout and leaves the other
        /// fields null.
        /// </summary>
        public override ElementInfo ElementInfo
        {
            get
            {
                var thisInfo = base.ElementInfo;
                var calculatedInfo = CalculatedInfo;
                return new ElementInfo(null, calculatedInfo.Length, thisInfo.Angle, null);
            }
        }
    }
}
