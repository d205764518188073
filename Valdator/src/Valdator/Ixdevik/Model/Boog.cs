/*
 * Models an arc-shaped wall. The endpoints P1 and P2, the radius Straal, the side flag Gespiegeld
 * and the large-arc flag Groot define the arc. The arc geometry is cached in a CalculatedBoogInfo
 * that is built on first read and thrown away whenever any of those inputs or Breedte changes. The
 * bounding box, hit testing and connection points read that cache. Hit testing and connection
 * points fall back to the straight-wall base behavior when the arc is not valid. Setting P3 works
 * backwards: from a point on the arc it computes the radius and both flags inside one undo group.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model;

[Serializable]
[ProtoContract]
public class Boog : Muur, IHasP3
{
	/// <summary>
	/// Not serialized. Null means stale, and the CalculatedInfo getter rebuilds it on the next
	/// read.
	/// </summary>
	[NonSerialized]
	private CalculatedBoogInfo m_calculatedInfo;

	private float m_straal;

	private JaNee m_gespiegeld;

	private JaNee m_groot;

	[XmlAttribute]
	[ProtoMember(1001)]
	[LocalizedCategory("Text.Model.Boog")]
	[TranslatedDisplayName("Text.Model.StraalMM")]
	public float Straal
	{
		get
		{
			return m_straal;
		}
		set
		{
			// Accepts radii from 0 to 500000 inclusive and ignores anything else. The cache is
			// cleared and the change notified only when TrySetValue returns true.
			if (!(value < 0f) && !(value > 500000f) && UndoEngine.TrySetValue(this, ref m_straal, value, delegate(Boog x, float v)
			{
				x.Straal = v;
			}))
			{
				InvalidateCalculatedInfo();
				OnPropertyChanged("prop_Straal");
			}
		}
	}

	[XmlAttribute]
	[ProtoMember(1002)]
	[LocalizedCategory("Text.Model.Boog")]
	[TranslatedDisplayName("Text.Model.Gespiegeld")]
	public JaNee Gespiegeld
	{
		get
		{
			return m_gespiegeld;
		}
		set
		{
			if (UndoEngine.TrySetValue(this, ref m_gespiegeld, value, delegate(Boog x, JaNee v)
			{
				x.Gespiegeld = v;
			}))
			{
				InvalidateCalculatedInfo();
				OnPropertyChanged("prop_Gespiegeld");
			}
		}
	}

	[XmlAttribute]
	[ProtoMember(1003)]
	[LocalizedCategory("Text.Model.Boog")]
	[TranslatedDisplayName("Text.Model.GroteBoog")]
	public JaNee Groot
	{
		get
		{
			return m_groot;
		}
		set
		{
			if (UndoEngine.TrySetValue(this, ref m_groot, value, delegate(Boog x, JaNee v)
			{
				x.Groot = v;
			}))
			{
				InvalidateCalculatedInfo();
				OnPropertyChanged("prop_Groot");
			}
		}
	}

	[Browsable(false)]
	public override Valdator.Math.Vector2D P1
	{
		get
		{
			return base.P1;
		}
		set
		{
			// The comparison happens before the base setter runs, so the cache is dropped whenever
			// a different endpoint is requested.
			if (value != base.P1)
			{
				InvalidateCalculatedInfo();
			}
			base.P1 = value;
		}
	}

	[Browsable(false)]
	public override Valdator.Math.Vector2D P2
	{
		get
		{
			return base.P2;
		}
		set
		{
			if (value != base.P2)
			{
				InvalidateCalculatedInfo();
			}
			base.P2 = value;
		}
	}

	[DefaultValue(200f)]
	[XmlAttribute]
	[LocalizedCategory("Text.Model.Afmetingen")]
	[TranslatedDisplayName("Text.Model.BreedteMM")]
	public override float Breedte
	{
		get
		{
			return base.Breedte;
		}
		set
		{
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
			ElementInfo elementInfo = base.ElementInfo;
			// The fourth value is the diameter. For example, Straal 1000 gives 2000.
			return new ElementInfo(elementInfo.Width, elementInfo.Length, elementInfo.Angle, Straal * 2f);
		}
	}

	/// <summary>
	/// Taken from the arc geometry rather than from the base wall, so it can differ from a box
	/// around the straight segment.
	/// </summary>
	public override Valdator.Math.Rectangle2D BoundingBoxWorld => CalculatedInfo.WorldBoundingBox;

	public override void MirrorH(Valdator.Math.Rectangle2D world)
	{
		// A mirror reverses which side of P1→P2 the arc lies on, so the side flag is toggled along
		// with the endpoints. MirrorV below does the same.
		MirrorGespiegeld();
		base.MirrorH(world);
	}

	public override void MirrorV(Valdator.Math.Rectangle2D world)
	{
		MirrorGespiegeld();
		base.MirrorV(world);
	}

	public override ConnectionPoint ClosestConnectionPoint(Valdator.Math.Vector2D from)
	{
		CalculatedBoogInfo calculatedInfo = CalculatedInfo;
		if (!calculatedInfo.IsArcValid)
		{
			return base.ClosestConnectionPoint(from);
		}
		Valdator.Math.Vector2D vector2D = from - calculatedInfo.ArcCenter;
		// Within the arc's angular span, the snap goes to the face nearest to from. With Straal
		// 1000 and Breedte 200, a point inside snaps to the inner face at 900, facing inward
		// (rotation + π). A point outside snaps to the outer face at 1100.
		if (calculatedInfo.IsAnglePartOfArc(vector2D.RotationDegrees))
		{
			float magnitude = vector2D.Magnitude;
			float rotation = vector2D.Rotation;
			if (magnitude < m_straal)
			{
				return new ConnectionPoint(calculatedInfo.ArcCenter + Valdator.Math.Vector2D.FromMagnitudeAndRotation(m_straal - Breedte / 2f, rotation), (float)(rotation + System.Math.PI));
			}
			return new ConnectionPoint(calculatedInfo.ArcCenter + Valdator.Math.Vector2D.FromMagnitudeAndRotation(m_straal + Breedte / 2f, rotation), rotation);
		}
		// Outside the span, the nearest endpoint is chosen by squared distance, and the point sits
		// half the wall width from it, toward from.
		Valdator.Math.Vector2D vector2D2 = from - P1;
		Valdator.Math.Vector2D vector2D3 = from - P2;
		if (vector2D2.MagnitudeSquared < vector2D3.MagnitudeSquared)
		{
			float rotation2 = vector2D2.Rotation;
			return new ConnectionPoint(P1 + Valdator.Math.Vector2D.FromMagnitudeAndRotation(Breedte / 2f, rotation2), rotation2);
		}
		float rotation3 = vector2D3.Rotation;
		return new ConnectionPoint(P2 + Valdator.Math.Vector2D.FromMagnitudeAndRotation(Breedte / 2f, rotation3), rotation3);
	}

	public override Valdator.Math.Vector2D? ClosestPoint(Valdator.Math.Vector2D from)
	{
		// An arc never offers a closest point; callers always get null.
		return null;
	}

	public override bool HitTest(Valdator.Math.Vector2D point)
	{
		CalculatedBoogInfo calculatedInfo = CalculatedInfo;
		if (!calculatedInfo.IsArcValid)
		{
			return base.HitTest(point);
		}
		Valdator.Math.Vector2D vector2D = point - P1;
		// Each endpoint counts as a disc of radius Breedte/2. Squared distances avoid a square
		// root.
		if (vector2D.MagnitudeSquared <= Breedte * Breedte / 4f)
		{
			return true;
		}
		vector2D = point - P2;
		if (vector2D.MagnitudeSquared <= Breedte * Breedte / 4f)
		{
			return true;
		}
		Valdator.Math.Vector2D vector2D2 = point - calculatedInfo.ArcCenter;
		float magnitude = vector2D2.Magnitude;
		float num = Breedte / 2f;
		// The ring test comes first. With Straal 1000 and Breedte 200, only distances from the
		// center between 900 and 1100 go on to the angle check.
		if (magnitude > Straal + num || magnitude < Straal - num)
		{
			return false;
		}
		float rotationDegrees = vector2D2.RotationDegrees;
		return calculatedInfo.IsAnglePartOfArc(rotationDegrees);
	}

	[Browsable(false)]
	[XmlIgnore]
	public Valdator.Math.Vector2D P3
	{
		get
		{
			return CalculatedInfo.P3;
		}
		set
		{
			using UndoGroup undoGroup = UndoEngineProvider.GetUndoEngine().BeginGroup();
			// The perpendicular bisector of the chord P1P2, through its midpoint.
			Valdator.Math.Vector2D vector = (P1 + P2) / 2f;
			float rotation = (P2 - P1).Rotation;
			Valdator.Math.Line2D line = new Valdator.Math.Line2D(vector, (float)(rotation + System.Math.PI / 2.0));
			// A line through the given point, parallel to the chord. It meets the bisector at the
			// arc's apex, which sits at the same height above the chord as the given point.
			Valdator.Math.Line2D line2 = new Valdator.Math.Line2D(value, rotation);
			Valdator.Math.Vector2D? vector2D = line2.IntersectionPoint(line);
			// If the lines do not meet, the radius becomes 0 and the flags keep their old values.
			if (!vector2D.HasValue)
			{
				Straal = 0f;
				undoGroup.Commit();
				return;
			}
			// The bisector of P1 and the apex crosses the chord bisector at the circle center. The
			// radius is the distance from that center to the apex.
			Valdator.Math.Vector2D vector2 = (P1 + vector2D.Value) / 2f;
			float rotation2 = (vector2D.Value - P1).Rotation;
			Valdator.Math.Line2D line3 = new Valdator.Math.Line2D(vector2, (float)(rotation2 + System.Math.PI / 2.0));
			Valdator.Math.Vector2D? vector2D2 = line3.IntersectionPoint(line);
			if (!vector2D2.HasValue)
			{
				Straal = 0f;
				undoGroup.Commit();
				return;
			}
			Straal = (vector2D2.Value - vector2D.Value).Magnitude;
			bool flag = Valdator.Math.Vector2D.P3LiesToLeftOfP1P2(P1, P2, vector2D.Value);
			bool flag2 = Valdator.Math.Vector2D.P3LiesToLeftOfP1P2(P1, P2, vector2D2.Value);
			// When the center lies on the same side of the chord as the apex, the arc covers more
			// than a half circle, so Groot is set. Gespiegeld records which side the apex lies on.
			Groot = ((flag == flag2) ? JaNee.Ja : JaNee.Nee);
			Gespiegeld = (flag ? JaNee.Ja : JaNee.Nee);
			undoGroup.Commit();
		}
	}

	[Browsable(false)]
	[XmlIgnore]
	public CalculatedBoogInfo CalculatedInfo
	{
		get
		{
			// The cache is built on first use after a reset.
			if (m_calculatedInfo == null)
			{
				m_calculatedInfo = new CalculatedBoogInfo(this);
			}
			return m_calculatedInfo;
		}
	}

	private void InvalidateCalculatedInfo()
	{
		m_calculatedInfo = null;
	}

	private void MirrorGespiegeld()
	{
		// The toggle goes through the public setter, so it passes TrySetValue, clears the cache
		// and raises the change notice.
		if (m_gespiegeld == JaNee.Nee)
		{
			Gespiegeld = JaNee.Ja;
		}
		else
		{
			Gespiegeld = JaNee.Nee;
		}
	}
}
