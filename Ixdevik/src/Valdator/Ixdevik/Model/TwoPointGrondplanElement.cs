/*
 * Abstract base for floor-plan elements defined by two endpoints, P1 and P2, and a width in mm.
 * Each geometry setter hands its change to UndoEngine.TrySetValue and raises a property-change
 * notification only when that call returns true. Move, the mirror methods and Rotate all work by
 * assigning new endpoints through these setters, so each step reaches the undo engine. Hit testing
 * and the bounding box both widen the centre segment by half the width. Protobuf stores P1, P2 and
 * Breedte as members 1 to 3, and the listed subclasses are registered under their ProtoInclude
 * tags.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using Valdator.Math;
using System.ComponentModel;
using ProtoBuf;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model
{
	/// <summary>
	/// Basis klasse voor alle tekenelementen opgegeven aan de hand van twee punten, zoals een kamer, een deur, een vlak, hemelwaterput, enz.
	/// </summary>
	[Serializable]
	[ProtoContract]
	[ProtoInclude(1000, typeof(Muur))]
	[ProtoInclude(2000, typeof(Deur))]
	[ProtoInclude(3000, typeof(Draaitrap))]
	[ProtoInclude(4000, typeof(RechthoekBase))]
	[ProtoInclude(5000, typeof(Garagepoort))]
	[ProtoInclude(6000, typeof(Lijn))]
	[ProtoInclude(7000, typeof(Maat))]
	[ProtoInclude(8000, typeof(Raam))]
	[ProtoInclude(9000, typeof(Trap))]
	public abstract class TwoPointGrondplanElement : GrondplanElement
	{
		protected TwoPointGrondplanElement()
		{
		}
		Vector2D m_p1;
		Vector2D m_p2;

		/// <summary>
		/// Eerste hoekpunt van het element.
		/// </summary>
		[ProtoMember(1)]
		[Browsable(false)]
		public virtual Vector2D P1
		{
			get => m_p1;
			set
			{
				// The lambda gives the undo engine a way to set P1 again through this same setter.
				if (UndoEngine.TrySetValue(this, ref m_p1, value, (@this, v) => @this.P1 = v))
					OnPropertyChanged(nameof(P1));
			}
		}

		/// <summary>
		/// Volgende hoekpunt van het element.
		/// </summary>
		[ProtoMember(2)]
		[Browsable(false)]
		public virtual Vector2D P2
		{
			get => m_p2;
			set
			{
				if (UndoEngine.TrySetValue(this, ref m_p2, value, (@this, v) => @this.P2 = v))
					OnPropertyChanged(nameof(P2));
			}
		}

		/// <summary>
		/// Width, the length of the segment from P1 to P2, and that segment's rotation in degrees.
		/// For P1 (0,0) and P2 (300,400) the length is 500.
		/// </summary>
		[Browsable(false)]
		public virtual ElementInfo ElementInfo => new ElementInfo(Breedte, (P2 - P1).Magnitude, (P2 - P1).RotationDegrees, null);


		/// <summary>
		/// Under the ShouldSerialize naming pattern this always returns true, so P1 is always
		/// written, even when it equals its default.
		/// </summary>
		public virtual bool ShouldSerializeP1()
		{
			return true;
		}

		public virtual bool ShouldSerializeP2()
		{
			return true;
		}

		/// <summary>
		/// Starts at 200 mm, which matches the DefaultValue on Breedte.
		/// </summary>
		float m_breedte = 200;
		/// <summary>
		/// De breedte van het element in mm.
		/// </summary>
		[GlobalCategory("Text.Model.Afmetingen")]
		[GlobalDisplayName("Text.Model.BreedteMM")]
		[DefaultValue(200f)]
		[XmlAttribute]
		[ProtoMember(3)]
		public virtual float Breedte
		{
			get => m_breedte;
			set
			{
				// Only the upper end is clamped: 150000 becomes 100000, while smaller values,
				// including zero and negatives, pass through unchanged.
				var v = System.Math.Min(value, 100000);
				if (UndoEngine.TrySetValue(this, ref m_breedte, v, (@this, v) => @this.Breedte = v))
					OnPropertyChanged(nameof(Breedte));
			}
		}


		/// <summary>
		/// De lijn centraal in het element.
		/// </summary>
		[Browsable(false)]
		public Line2D Line => new Line2D(m_p1, m_p2);

		[Browsable(false)]
		public virtual bool IsClonableTemplate => true;

		/// <summary>
		/// The copy placed from a toolbox template: the program's deep clone, made with undo
		/// recording suspended. Its Id is a new one, as the Id is not copied.
		/// </summary>
		public object Clone()
		{
			// Undo recording is paused so that setting the clone's properties adds no undo
			// entries, and the finally block resumes it even if cloning throws.
			try {
				UndoEngine.SuspendRecord();
				return DIContainer.Instance.Get<Valdator.Util.IObjectCloner>().Clone<GrondplanElement>(this);
			} finally {
				UndoEngine.ResumeRecord();
			}
		}

		[Browsable(false)]
		public virtual SnapMode SnapMode => SnapMode.None;

		public override bool HitTest(Vector2D point)
		{
			// Half the width is the hit tolerance: with Breedte 200 a click counts within 100 of
			// the centre line.
			var halfW = HitTestBreedte;

			// Quick reject: the point lies outside the segment's bounding box widened by the
			// tolerance.
			if (point.X < System.Math.Min(m_p1.X, m_p2.X) - halfW
				|| point.Y < System.Math.Min(m_p1.Y, m_p2.Y) - halfW
				|| point.X > System.Math.Max(m_p1.X, m_p2.X) + halfW
				|| point.Y > System.Math.Max(m_p1.Y, m_p2.Y) + halfW)
				return false;

			// A square of side 2·halfW centred on the point. With segment (0,0)-(1000,0) and halfW
			// 100, the point (50,80) gives a square spanning y from -20 to 180, which crosses the
			// segment, so it counts as a hit.
			Polygon2D halfWidthSquare = new Polygon2D(new Vector2D(point.X - halfW, point.Y - halfW),
				new Vector2D(point.X - halfW, point.Y + halfW),
				new Vector2D(point.X + halfW, point.Y + halfW),
				new Vector2D(point.X + halfW, point.Y - halfW));
			LinePiece2D piece = new LinePiece2D(m_p1, m_p2);
			return halfWidthSquare.IntersectsOrContains(piece);
		}

		/// <summary>
		/// Subclasses can override this to change the hit tolerance without touching HitTest.
		/// </summary>
		[Browsable(false)]
		public virtual float HitTestBreedte => m_breedte / 2f;


		public override bool HitTest(Polygon2D polygon)
		{
			// Area selection needs both endpoints inside the polygon, and the width is ignored
			// here.
			return polygon.Contains(P1) && polygon.Contains(P2);
		}

		public override void Move(Vector2D offset)
		{
			// Both endpoint changes sit in one transaction, and Complete is called only after both
			// have been made.
			using (var tr = UndoEngine.StartTransaction())
			{
				P1 += offset;
				P2 += offset;
				tr.Complete();
			}
		}

		#region Draggable Members

		[Browsable(false)]
		public override Rectangle2D BoundingBoxWorld
		{
			get
			{
				// Each side grows by half the width: P1 (0,0), P2 (1000,0) and Breedte 200 give
				// the box (-100,-100) to (1100,100).
				var halfW = m_breedte / 2;
				return new Rectangle2D(new Vector2D(System.Math.Min(P1.X, P2.X) - halfW, System.Math.Min(P1.Y, P2.Y) - halfW),
										new Vector2D(System.Math.Max(P1.X, P2.X) + halfW, System.Math.Max(P1.Y, P2.Y) + halfW));
			}
		}
		#endregion Draggable Members

		#region IMirrorable Members

		/// <summary>
		/// Spiegel horizontaal.
		/// </summary>
		public override void MirrorH(Rectangle2D world)
		{
			// A null world leaves the element unchanged.
			if (world == null) return;
			// Each x is reflected about the vertical centre of world: with Left 0 and Right 1000
			// the middle is 500, so x 100 becomes 900.
			var middle = (world.Left + world.Right) / 2.0f;
			var newX1 = 2 * middle - P1.X;
			var newX2 = 2 * middle - P2.X;
			P1 = new Vector2D(newX1, P1.Y);
			P2 = new Vector2D(newX2, P2.Y);
		}

		/// <summary>
		/// Spiegel verticaal.
		/// </summary>
		public override void MirrorV(Rectangle2D world)
		{
			if (world == null) return;
			// Same reflection on y, about the horizontal centre of world.
			var middle = (world.Top + world.Bottom) / 2.0f;
			var newY1 = 2 * middle - P1.Y;
			var newY2 = 2 * middle - P2.Y;
			P1 = new Vector2D(P1.X, newY1);
			P2 = new Vector2D(P2.X, newY2);
		}
		#endregion

		#region IRotatable Members

		/// <summary>
		/// Both endpoints turn about the same centre, and Breedte stays as it is.
		/// </summary>
		public override void Rotate(float angle, Vector2D center)
		{
			P1 = Rotated(P1, angle, center);
			P2 = Rotated(P2, angle, center);
		}

		Vector2D Rotated(Vector2D a, float angle, Vector2D center)
		{
			// Shift to the centre, add angle to the vector's rotation while keeping its length,
			// then shift back.
			var t = (a - center);
			var newT = Vector2D.FromMagnitudeAndRotation(t.Magnitude, t.Rotation + angle);
			return newT + center;
		}
		#endregion
	}
}
