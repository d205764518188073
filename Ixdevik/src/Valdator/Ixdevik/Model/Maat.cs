/*
 * A dimension element spanning two points P1 and P2, with its line pushed sideways by a signed
 * height. Derived geometry such as the bounding box, hit-test lines and length lives in a
 * CalculatedMaatInfo. That object is built lazily from the element and the print scale and kept in
 * m_calculatedM. The setters for the points, height, decimals, divisor, suffix, fixed text and
 * print scale clear that cache, so the next CalculatedInfo read rebuilds it. The undoable setters
 * go through UndoEngine.SetPropertyAndRecord and notify or invalidate only when it reports a
 * change.
 */
using Valdator.Drawing;
using Valdator.Globalization;
using Valdator.Math;
using Valdator.Ixdevik.Converters;
using Valdator.Ixdevik.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
	/// <summary>
	/// Een maat die door een Maat tooltje gecreeerd wordt.
	/// </summary>
	[Serializable]
	[ProtoContract]
	public class Maat : TwoPointGrondplanElement, IHasP3, IKleur
	{
		public static class Definitions
		{
			/// <summary>
			/// Render layer yielded by RenderLayers for every dimension.
			/// </summary>
			public const int LAYER_MAAT = 50;
			public const float BollekeD = 1; // mm. Diameter van de bolletjes als hulp bij hittest.
			/// <summary>
			/// A quarter turn in radians, added to the direction of P1→P2 to get the perpendicular
			/// that both the P3 getter and setter use.
			/// </summary>
			public static readonly float Pi2 = (float)(System.Math.PI / 2);
		}

		public Maat()
		{
		}

		[Browsable(false), XmlIgnore]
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

		[Browsable(false)]
		public override Vector2D P1
		{
			get
			{
				return base.P1;
			}
			set
			{
				// The cache is cleared only when the point really changes, so assigning the same
				// point keeps the computed geometry.
				if (value != base.P1)
				{
					InvalidateCachedValues();
				}
				base.P1 = value;
			}
		}

		[Browsable(false)]
		public override Vector2D P2
		{
			get
			{
				return base.P2;
			}
			set
			{
				if (value != base.P2)
				{
					InvalidateCachedValues();
				}
				base.P2 = value;
			}
		}

		Color m_color = IDrawingResources.DefaultNodeColor;

		[Browsable(false), XmlIgnore]
		public Color Kleur
		{
			get
			{
				return m_color;
			}
			set
			{
				// The lambda assigns through this same setter, so any reapplied value passes the
				// same path; a colour change raises a notification but leaves the geometry cache
				// intact.
				if (UndoEngine.SetPropertyAndRecord(this, ref m_color, value, (self, v) => { self.Kleur = v; }))
				{
					OnPropertyChanged(Resources.Default.Kleur);
				}
			}
		}

		float m_hoogte;
		int m_decimalen;
		/// <summary>
		/// Starts at 1, matching the DefaultValue attribute, so XmlSerializer omits the attribute
		/// while it is unchanged.
		/// </summary>
		float m_delenDoor = 1;
		string m_suffix;
		string m_vasteTekst;

		[GlobalCategory("Text.Model.MaatWaarde")]
		[GlobalDisplayName("Text.Model.Decimalen")]
		[XmlAttribute]
		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(7001)]
		public int Decimalen
		{
			get
			{
				return m_decimalen;
			}
			set
			{
				// The value is clamped to 0..5 before recording; 7 becomes 5 and -2 becomes 0, and
				// a clamped value equal to the current one records nothing.
				value = System.Math.Max(0, value);
				value = System.Math.Min(5, value);
				if (UndoEngine.SetPropertyAndRecord(this, ref m_decimalen, value, (self, v) => { self.Decimalen = v; }))
				{
					OnPropertyChanged(Resources.Default.Decimalen);
					InvalidateCachedValues();
				}
			}
		}

		[GlobalCategory("Text.Model.MaatWaarde")]
		[GlobalDisplayName("Text.Model.DelenDoor")]
		[XmlAttribute]
		[System.ComponentModel.DefaultValue(1f)]
		[ProtoMember(7002)]
		public float DelenDoor
		{
			get
			{
				return m_delenDoor;
			}
			set
			{
				// Floored at 0.1 so the stored value is never zero or negative; entering 0 or -3
				// stores 0.1.
				var newValue = System.Math.Max(0.1f, value);
				if (UndoEngine.SetPropertyAndRecord(this, ref m_delenDoor, newValue, (self, v) => { self.DelenDoor = v; }))
				{
					OnPropertyChanged(Resources.Default.DelenDoor);
					InvalidateCachedValues();
				}
			}
		}

		[GlobalCategory("Text.Model.MaatWaarde")]
		[GlobalDisplayName("Text.Model.Suffix")]
		[XmlAttribute]
		[TypeConverter(typeof(AlternateThreeChoiceListConverter))]
		[ProtoMember(7003)]
		public string Suffix
		{
			get
			{
				return m_suffix;
			}
			set
			{
				if (UndoEngine.SetPropertyAndRecord(this, ref m_suffix, value, (self, v) => { self.Suffix = v; }))
				{
					OnPropertyChanged(Resources.Default.Suffix);
					InvalidateCachedValues();
				}
			}
		}

		[GlobalCategory("Text.Model.MaatWaarde")]
		[GlobalDisplayName("Text.Model.VasteTekst")]
		[XmlAttribute]
		[ProtoMember(7004)]
		public string VasteTekst
		{
			get
			{
				return m_vasteTekst;
			}
			set
			{
				if (UndoEngine.SetPropertyAndRecord(this, ref m_vasteTekst, value, (self, v) => { self.VasteTekst = v; }))
				{
					OnPropertyChanged(Resources.Default.VasteTekst);
					InvalidateCachedValues();
				}
			}
		}

		[Browsable(false)]
		[System.ComponentModel.DefaultValue(-16777216)]
		[ProtoMember(7005)]
		public int KleurAsInt
		{
			get
			{
				// This integer form of Kleur is what protobuf stores; the setter goes back through
				// Kleur, so the undo recording and notification still apply.
				return Kleur.ToArgb();
			}
			set
			{
				Kleur = Color.FromArgb(value);
			}
		}

		#region Uit CachedInfo

		[GlobalCategory("Text.Model.Maat")]
		[GlobalDisplayName("Text.Model.HoogteHulplijnMM")]
		[XmlAttribute]
		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(7006)]
		public float Hoogte
		{
			get
			{
				return m_hoogte;
			}
			set
			{
				if (UndoEngine.SetPropertyAndRecord(this, ref m_hoogte, value, (self, v) => { self.Hoogte = v; }))
				{
					// The cache is cleared before notifying, so a handler that reads
					// CalculatedInfo gets values rebuilt with the new height.
					InvalidateCachedValues();
					OnPropertyChanged(Resources.Default.Hoogte);
				}
			}
		}

		[GlobalCategory("Text.Model.Maat")]
		[GlobalDisplayName("Text.Model.LengteMM")]
		[XmlIgnore]
		public float Lengte
		{
			get
			{
				return (P2 - P1).Magnitude;
			}
			set
			{
				// P1 and the direction stay fixed and only P2 moves; with P1 (0,0), P2 (3,4) and
				// Lengte set to 10, P2 becomes (6,8).
				var newVector = Vector2D.FromMagnitudeAndRotation(value, (P2 - P1).Rotation);
				P2 = P1 + newVector;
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

		[Browsable(false), XmlIgnore]
		public Vector2D P3
		{
			get
			{
				var p1P2 = P2 - P1;
				// Coincident points give no direction for the perpendicular, so P3 collapses onto
				// P1.
				if (p1P2.MagnitudeSquared <= 0) return P1;
				// Midpoint plus the height along the perpendicular; P1 (0,0), P2 (4,0) and height
				// 2 give (2,0) plus 2 at a quarter turn, which is (2,2).
				return ((P1 + P2) / 2) + Vector2D.FromMagnitudeAndRotation(m_hoogte, p1P2.Rotation + Definitions.Pi2);
			}
			set
			{
				var p3 = value;

				//Vind een lijn vertikaal op P1P2 gaande door P3
				//Vind het snijpunt van de 2 lijnen

				Vector2D p1p2 = P2 - P1;
				Line2D lijn1 = new Line2D(P1, P2);
				// Line through the dragged point, perpendicular to P1→P2; its crossing with the
				// P1–P2 line is the foot of the perpendicular.
				Line2D lijn2 = new Line2D(p3, p1p2.Rotation + Definitions.Pi2);

				var intersectionPoint = lijn1.IntersectionPoint(lijn2);
				float hoogte = 0;
				// When no crossing is returned, the height falls back to 0.
				if (intersectionPoint.HasValue)
				{
					var intersectionPointValue = intersectionPoint.Value;
					Vector2D size = p3 - intersectionPointValue;
					hoogte = size.Magnitude;
					// Points to the right of P1→P2 get a negative height, so the getter puts P3
					// back on the same side it was dragged to.
					if (!Vector2D.P3LiesToLeftOfP1P2(P1, P2, p3)) hoogte *= -1;
				}
				// Assigning through Hoogte records the undo step and clears the cache.
				Hoogte = hoogte;
			}
		}


		#endregion

		/// <summary>
		/// De schaal indien geprint.
		/// </summary>
		[NonSerialized]
		float m_printScale;
		/// <summary>
		/// Cached derived geometry; null means stale. It is excluded from binary serialization and
		/// rebuilt on demand.
		/// </summary>
		[NonSerialized]
		CalculatedMaatInfo m_calculatedM;

		public override IEnumerable<int> RenderLayers
		{
			get
			{
				yield return Valdator.Ixdevik.Model.Maat.Definitions.LAYER_MAAT;
			}
		}

		[Browsable(false), XmlIgnore]
		public float PrintScale
		{
			get
			{
				return m_printScale;
			}
			set
			{
				// Not undo-recorded, but the cache is cleared because CalculatedMaatInfo is built
				// with this scale.
				m_printScale = value;
				InvalidateCachedValues();
			}
		}

		public override Rectangle2D BoundingBoxWorld
		{
			get
			{
				// Reading this fills m_calculatedM when it is null.
				return CalculatedInfo.BoundingBox;
			}
		}

		public override float BoundingBoxRenderMargin
		{
			get
			{
				return 0;
			}
		}

		[Browsable(false), XmlIgnore]
		public CalculatedMaatInfo CalculatedInfo
		{
			get
			{
				if (m_calculatedM == null)
				{
					// Rebuilt from the current points, height, formatting and print scale.
					m_calculatedM = new CalculatedMaatInfo(this, m_printScale);
				}
				return m_calculatedM;
			}
		}

		void InvalidateCachedValues()
		{
			m_calculatedM = null;
		}

		public override bool HitTest(Vector2D point)
		{
			// Reading the box first guarantees m_calculatedM is filled before the direct field
			// reads below.
			var bb = BoundingBoxWorld;
			// Quick reject: a point outside the box grown by HitTestBreedte on every side cannot
			// touch any line.
			if (point.X < bb.Left - m_calculatedM.HitTestBreedte ||
				point.Y < bb.Top - m_calculatedM.HitTestBreedte ||
				point.X > bb.Right + m_calculatedM.HitTestBreedte ||
				point.Y > bb.Bottom + m_calculatedM.HitTestBreedte
				)
			{
				return false;
			}

			// Square around the point with half-size HitTestBreedte; a width of 1 at (10,10) spans
			// (9,9) to (11,11).
			var p = new Polygon2D(new[]
			{
				new Vector2D(point.X - m_calculatedM.HitTestBreedte, point.Y - m_calculatedM.HitTestBreedte),
				new Vector2D(point.X - m_calculatedM.HitTestBreedte, point.Y + m_calculatedM.HitTestBreedte),
				new Vector2D(point.X + m_calculatedM.HitTestBreedte, point.Y + m_calculatedM.HitTestBreedte),
				new Vector2D(point.X + m_calculatedM.HitTestBreedte, point.Y - m_calculatedM.HitTestBreedte)
			});

			var M = CalculatedInfo;
			// A hit means the square touches either extension line or the dimension line between
			// them.
			return
				p.IntersectsOrContains(new LinePiece2D(M.P1, M.P1PlusHPlusOver)) ||
				p.IntersectsOrContains(new LinePiece2D(M.P2, M.P2PlusHPlusOver)) ||
				p.IntersectsOrContains(new LinePiece2D(M.P1PlusH, M.P2PlusH));
		}

		public override void MirrorH(Rectangle2D world)
		{
			// Mirroring reverses left and right of P1→P2, so the height sign is flipped to keep
			// the line on the mirrored side.
			Hoogte = Hoogte * -1;
			base.MirrorH(world);
		}

		public override void MirrorV(Rectangle2D world)
		{
			// Same sign flip as the horizontal mirror.
			Hoogte = Hoogte * -1;
			base.MirrorV(world);
		}

		public override ElementInfo ElementInfo
		{
			get
			{
				var baseInfo = base.ElementInfo;
				var mci = CalculatedInfo;
				// Reports the calculated length, with the angle taken from the base element info.
				return new ElementInfo(null, mci.Length, baseInfo.Angle, null);
			}
		}
	}
}
