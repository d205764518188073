/*
 * Models a spiral staircase as a centre point P1 and a point P2 on its radius, with Hoek as a
 * turning angle in degrees limited to ±360. Moving P1 drags P2 by the same offset inside one undo
 * group, so Move and Rotate only need to set P1. Bounds, hit testing and the reported element size
 * all derive from the distance between P1 and P2, and mirroring reverses the turning direction by
 * negating Hoek.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Valdator.Math;
using Valdator.Ixdevik;
using WW.Cad.Drawing;

namespace Valdator.Ixdevik.Model;

[Serializable]
[ProtoBuf.ProtoContract]
public class Draaitrap : TwoPointGrondplanElement
{
	private float m_Hoek = 270;

	public Draaitrap()
	{ }

	[System.ComponentModel.Category("Algemeen")]
	[System.ComponentModel.DisplayName("Breedte [mm]")]
	[System.ComponentModel.DefaultValue(200f)]
	[System.Xml.Serialization.XmlAttribute]
	[System.ComponentModel.Browsable(false)]
	public override float Breedte
	{
		get { return base.Breedte; }
		set { base.Breedte = value; }
	}

	[System.ComponentModel.DefaultValue(270f)]
	[System.Xml.Serialization.XmlAttribute]
	[ProtoBuf.ProtoMember(3001)] [LocalizedCategory("Text.Model.Draaitrap")] [TranslatedDisplayName("Text.Model.HoekGraden")]
    public float Hoek
	{
		get
		{
			return m_Hoek;
		}
		set
		{
			// Out-of-range values are clamped rather than rejected; for example, 400 is stored as
			// 360 and -500 as -360.
			if (value < -360)
			{
				value = -360;
			}

			if (value > 360)
			{
				value = 360;
			}

			if (UndoEngine.TrySetValue(this, ref m_Hoek, value, (t, p) => t.Hoek = p))
				OnPropertyChanged("Hoek");
		}
	}

	[System.ComponentModel.Browsable(false)]
	[System.Xml.Serialization.XmlElement]
	public override Vector2D P1
	{
		get { return base.P1; }
		set
		{
			// Returning early on an unchanged value avoids opening an undo group that would record
			// nothing.
			if (P1 == value)
				return;

			var diff = value - P1;

			// Both points are shifted in one group, so a single undo restores them together. For
			// example, moving P1 from (0,0) to (10,0) moves P2 from (50,0) to (60,0).
			using (var undoGroup = UndoEngine.BeginGroup("TrapPositieWijzingen." + Id))
			{
				P2 += diff;
				base.P1 = value;
				undoGroup.Commit();
			}
		}
	}

	[System.ComponentModel.Browsable(false)]
	public override bool CanCopyPaste
	{
		get
		{
			return true;
		}
	}

	public override IEnumerable<int> RenderLayers
	{
		get
		{
			yield return Definitions.LAYER_INNER;
			yield return Definitions.LAYER_OUTLINE;
		}
	}

	[System.ComponentModel.Browsable(false)]
	public override ElementInfo ElementInfo
	{
		get
		{
			var diff = P1 - P2;

			// The fourth argument is twice the radius, which is the staircase diameter.
			return new ElementInfo(null, null, null, 2 * diff.Magnitude);
		}
	}

	public override void MirrorH(Rectangle2D world)
	{
		base.MirrorH(world);

		Hoek = -Hoek;
	}

	public override void MirrorV(Rectangle2D world)
	{
		base.MirrorV(world);

		Hoek = -Hoek;
	}

	[System.ComponentModel.Browsable(false)]
	public override Rectangle2D BoundingBoxWorld
	{
		get
		{
			// The box is a square centred on P1 with half-side equal to the radius |P1 − P2|, so
			// it covers the full circle whatever direction P2 lies in.
			var min = P1 - P2;
			var mag = min.Magnitude;
			return new Rectangle2D(P1 - new Vector2D(mag, mag), P1 + new Vector2D(mag, mag));
		}
	}

	public override bool HitTest(Vector2D point)
	{
		// A point counts as a hit when it lies within the radius plus 75 of the centre.
		return (P1 - point).Magnitude <= (P1 - P2).Magnitude + 75f;
	}

	public override void Move(Vector2D offset)
	{
		// Setting P1 alone is enough, because the P1 setter carries P2 along.
		P1 += offset;
	}

	[System.ComponentModel.Browsable(false)]
	public override float BoundingBoxRenderMargin
	{
		get
		{
			return -0;
		}
	}

	/// <summary>
	/// Order matters here. Setting P1 first already translates P2 by the same offset, so the P2 −
	/// P1 vector read afterwards is the original radius vector. That vector is then turned by the
	/// angle about the new centre.
	/// </summary>
	public override void Rotate(float angle, Vector2D center)
	{
		var pDraaipunt = P1 - center;
		pDraaipunt = Vector2D.FromMagnitudeAndRotation(pDraaipunt.Magnitude, pDraaipunt.Rotation + angle);
		this.P1 = center + pDraaipunt;

		var pHoek = P2 - P1;
		pHoek = Vector2D.FromMagnitudeAndRotation(pHoek.Magnitude, pHoek.Rotation + angle);
		P2 = this.P1 + pHoek;
	}

	#region CAD rendering
	public static class Definitions
	{
		/// <summary>
		/// Layer 'draaitrap'
		/// </summary>
		public const int LAYER_OUTLINE = 35;
		/// <summary>
		/// Layer 'draaitrap punt'
		/// </summary>
		public const int LAYER_INNER = 30;
	}
	#endregion
}
