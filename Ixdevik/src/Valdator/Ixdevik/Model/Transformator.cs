/*
 * Defines three floor-plan model elements: a transformer and a vibration detector, both Node
 * subclasses that implement IDomotica, and a stair drawn between two points. Each editable
 * property stores its value in a private field and sets it through SetPropertyAndRecord.
 * Attributes on each property give its XML attribute, its protobuf member number and its
 * property-grid category. The transformer sizes its text margins from its flags. The stair draws
 * evenly spaced steps with direction marks, fills the arc joining two stairs, and hit-tests a
 * strip along its centre line.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Valdator.Drawing;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model
{
	/// <summary>
	/// Stelt een transformator voor.
	/// </summary>
	[Serializable]
	[ProtoBuf.ProtoContract]
	public class Transformator : Node, IDomotica
	{
		#region Velden

		/// <summary>
		/// Backing fields for the transformer properties; the XML and protobuf attributes sit on
		/// the properties, not on these fields.
		/// </summary>
		private string m_adres;
		/// <summary>
		/// The initializer matches DefaultValue(Output) on the property, so XML that leaves this
		/// attribute out still yields Output.
		/// </summary>
		private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;
		private string m_tekst;
		private JaNee m_toonOpGrondplan;
		private JaNee m_beschermingstransformator;
		private JaNee m_kortsluitvast;
		private VeiligheidstransformatorType m_veiligheidstransformator;

		#endregion
		#region Constructor

		/// <summary>
		/// Initieert een nieuw <see cref="Transformator"/>-object.
		/// </summary>
		public Transformator()
		{
			// Width 12 is the same 12 that is hard-coded in the left margin of GetTextOffset.
			Width = 12;
			Height = 10;
		}

		#endregion
		#region Eigenschappen

		/// <summary>
		/// Protobuf member numbers 49001 to 49007 identify these fields in stored data, so
		/// renumbering one makes earlier serialized data read into the wrong property.
		/// </summary>
		[GlobalCategory("Text.Model.Transformator"), GlobalDisplayName("Text.Model.Adres"), XmlAttribute, ProtoBuf.ProtoMember(49001)]
		public string Adres
		{
			get { return m_adres; }
			set { this.SetPropertyAndRecord(this, ref m_adres, value, (a, b) => a.Adres = b, ResourceStringLoader.GetString(12663005)); }
		}

		[GlobalCategory("Text.Model.Transformator"), GlobalDisplayName("Text.Model.DomoticaFunctie"), XmlAttribute, System.ComponentModel.DefaultValue(DomoticaFunctie.Output), ProtoBuf.ProtoMember(49002)]
		public DomoticaFunctie DomoticaFunctie
		{
			get { return m_domoticaFunctie; }
			set { this.SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (a, b) => a.DomoticaFunctie = b, ResourceStringLoader.GetString(12662945)); }
		}

		/// <summary>
		/// Browsable(true) makes this inherited property visible in the property grid for
		/// transformers.
		/// </summary>
		[GlobalCategory("Text.Model.Transformator"), GlobalDisplayName("Text.Model.ToonOpGrondplan"), System.ComponentModel.Browsable(true), XmlAttribute, System.ComponentModel.DefaultValue(JaNee.Nee), ProtoBuf.ProtoMember(49003)]
		public override JaNee ToonOpGrondplan
		{
			get { return m_toonOpGrondplan; }
			set { this.SetPropertyAndRecord(this, ref m_toonOpGrondplan, value, (a, b) => a.ToonOpGrondplan = b, ResourceStringLoader.GetString(12663208)); }
		}

		[GlobalCategory("Text.Model.Transformator"), GlobalDisplayName("Text.Model.Tekst"), XmlAttribute, ProtoBuf.ProtoMember(49004)]
		public string Tekst
		{
			get { return m_tekst; }
			set { this.SetPropertyAndRecord(this, ref m_tekst, value, (a, b) => a.Tekst = b, ResourceStringLoader.GetString(12663204)); }
		}

		[GlobalCategory("Text.Model.Transformator"), GlobalDisplayName("Text.Model.Beschermingstransformator"), XmlAttribute, System.ComponentModel.DefaultValue(JaNee.Nee), ProtoBuf.ProtoMember(49005)]
		public JaNee Beschermingstransformator
		{
			get { return m_beschermingstransformator; }
			set { this.SetPropertyAndRecord(this, ref m_beschermingstransformator, value, (a, b) => a.Beschermingstransformator = b, ResourceStringLoader.GetString(12650854)); }
		}

		[GlobalCategory("Text.Model.Transformator"), GlobalDisplayName("Text.Model.Kortsluitvast"), XmlAttribute, System.ComponentModel.DefaultValue(JaNee.Nee), ProtoBuf.ProtoMember(49006)]
		public JaNee Kortsluitvast
		{
			get { return m_kortsluitvast; }
			set { this.SetPropertyAndRecord(this, ref m_kortsluitvast, value, (a, b) => a.Kortsluitvast = b, ResourceStringLoader.GetString(12650834)); }
		}

		[GlobalCategory("Text.Model.Transformator"), GlobalDisplayName("Text.Model.Veiligheidstransformator"), XmlAttribute, System.ComponentModel.DefaultValue(VeiligheidstransformatorType.Nee), ProtoBuf.ProtoMember(49007)]
		public VeiligheidstransformatorType Veiligheidstransformator
		{
			get { return m_veiligheidstransformator; }
			set { this.SetPropertyAndRecord(this, ref m_veiligheidstransformator, value, (a, b) => a.Veiligheidstransformator = b, ResourceStringLoader.GetString(12634240)); }
		}

		/// <inheritdoc/>
		public override FlipMode FlipWhenMirrored
		{
			// Transformers flip parallel to the mirror axis, whereas Trillingsdetector flips
			// orthogonally.
			get { return FlipMode.FlipParallel; }
		}

		#endregion
		#region Methoden

		/// <inheritdoc/>
		public override bool IsSameThing(Node other)
		{
			// The type pattern fails for null and for any other node type, so those return false.
			if (!(other is Transformator t))
				return false;

			// Only these four fields decide sameness; two transformers that differ only in Adres,
			// DomoticaFunctie or ToonOpGrondplan still count as the same thing.
			return m_beschermingstransformator == t.m_beschermingstransformator &&
				   m_kortsluitvast == t.m_kortsluitvast &&
				   m_tekst == t.m_tekst &&
				   m_veiligheidstransformator == t.m_veiligheidstransformator;
		}

		/// <inheritdoc/>
		public override Offset GetTextOffset(float? rotation)
		{
			// Half of the fixed width of 12 plus a 0.5 gap gives 6.5; it does not follow later
			// changes to Width.
			const float leftMargin = (12f / 2) + 0.5f;

			float rightMargin, topMargin, bottomMargin;

			// Example: type Nee, Beschermingstransformator Ja, Kortsluitvast Ja and a non-empty
			// text give right 3, bottom 5 and top 3 + 2.5 = 5.5. Any other safety type gives top
			// and right 3.5 and bottom 6.5.
			if (m_veiligheidstransformator == VeiligheidstransformatorType.Nee)
			{
				if (m_beschermingstransformator == JaNee.Ja)
					topMargin = bottomMargin = rightMargin = 2.5f + 0.5f;
				else
					topMargin = bottomMargin = rightMargin = 2 + 0.5f;

				// This overwrites the bottom margin set just above, so the short-circuit flag
				// alone decides the bottom margin.
				if (m_kortsluitvast == JaNee.Ja)
					bottomMargin = 4.5f + 0.5f;
				else
					bottomMargin = 3.5f + 0.5f;
			}
			else
			{
				topMargin = bottomMargin = rightMargin = 3 + 0.5f;
				bottomMargin = 6 + 0.5f;
			}

			// Null and empty text both leave the top margin unchanged; any text adds 2.5 for one
			// text line.
			if (!string.IsNullOrEmpty(m_tekst))
				topMargin += 2.5f;

			// Margins are passed in the order left, top, bottom, right.
			return new Offset(leftMargin, topMargin, bottomMargin, rightMargin);
		}

		#endregion
	}

	/// <summary>
	/// Stelt een trap voor.
	/// </summary>
	[Serializable]
	[ProtoBuf.ProtoContract]
	public class Trap : TwoPointGrondplanElement
	{
		#region Constructor

		/// <summary>
		/// Initieert een nieuw <see cref="Trap"/>-object.
		/// </summary>
		public Trap()
		{
		}

		#endregion
		#region Eigenschappen

		/// <inheritdoc/>
		[System.ComponentModel.Browsable(false)]
		public override bool CanCopyPaste
		{
			// Stairs may be copied and pasted.
			get { return true; }
		}

		/// <inheritdoc/>
		public override IEnumerable<int> RenderLayers
		{
			// The inner layer (30) is listed before the outline layer (35).
			get
			{
				yield return Definitions.LAYER_INNER;
				yield return Definitions.LAYER_OUTLINE;
			}
		}

		#endregion
		#region Methoden

		/// <inheritdoc cref="Node.Render(IGraphics, Color, Valdator.Math.Vector2D, float, IDrawingResources, bool)"/>
		public static void Render(Trap trap, IGraphics g, Color color, bool isTheOnlySelected, Valdator.Math.Vector2D p1, Valdator.Math.Vector2D p2, RendererOptions options, IDrawingResources drawingResources)
		{
			// The centre line is split into ceil(distance / 200) equal steps; a length of 500
			// gives 3 steps of about 166.7.
			Valdator.Math.Vector2D np, m1, m2, deltaHalfWidth;
			float distance;
			Valdator.Math.Vector2D delta = p2 - p1;
			distance = delta.Magnitude;
			int cNumSteps = (int)System.Math.Ceiling(distance / 200d);
			float magStep = distance / cNumSteps;
			Valdator.Math.Vector2D stepVector = delta.NormalizedClone * magStep;
			// This vector points perpendicular to the centre line with half the stair width as its
			// length; adding it or subtracting it reaches the two side edges.
			deltaHalfWidth = Valdator.Math.Vector2D.FromMagnitudeAndRotation(trap.Breedte / 2, (float)(delta.Rotation + System.Math.PI / 2));

			// The outline colour from the options takes precedence over the passed colour when it
			// is set.
			IPen outerPen = drawingResources.GetTrapPenOuter(options.ColorItemsOutline ?? color, trap);
			IPen innerPen = drawingResources.GetTrapPenInner(options.ColorItemsFill, trap);

			// Deze worden achteraf gedisposed
			using (IPenDisposable arrowPen = drawingResources.GetTrapArrowPen(options.ColorItemsOutline ?? color))
			using (IBrushDisposable arrowBrush = drawingResources.GetTrapArrowBrush(options.ColorItemsOutline ?? color))
			{
				// The centre line is drawn with the inner pen before the arrow and the steps are
				// drawn on top of it.
				g.DrawLine(innerPen, p1, p2);
				// Stairs longer than 300 get an arrowhead: its tip lies 50 before p2, and its base
				// lies 300 before p2 and spreads 50 to each side.
				if (distance > 3 * 100)
				{
					// Arrow op grondvlak
					Valdator.Math.Vector2D stepUnit = delta.NormalizedClone * 50,
							  stepRight = deltaHalfWidth.NormalizedClone * 50;
					Valdator.Math.Vector2D[] arrow = new Valdator.Math.Vector2D[] {
							p2 - 6 * stepUnit - stepRight,
							p2 - stepUnit,
							p2 - 6 * stepUnit + stepRight
						};
					IGraphicsPath gp = DIContainer.Instance.Get<IDrawingResourceFactory>().GetGraphicsPath();
					gp.AddLines(arrow);
					g.FillPath(arrowBrush, gp);
					// Above 500 a shaft is also drawn, from 50 after p1 to 50 before p2, with a
					// dot of diameter 100 centred 100 from p1.
					if (distance > 5 * 100)
					{
						g.DrawLine(arrowPen, p1 + stepUnit, p2 - stepUnit);
						// Saving and restoring the state keeps this translation and rotation away
						// from the step lines drawn afterwards.
						var state = g.Save();
						g.TranslateTransform((p1 + 2 * stepUnit).X, (p1 + 2 * stepUnit).Y);
						g.RotateTransform(delta.RotationDegrees);
						g.FillEllipse(arrowBrush, -50, -50, 100, 100);
						g.Restore(state);
					}
				}

				// Rest v/h trap
				for (int i = 0; i < cNumSteps + 1; i++)
				{
					// Nodige vectoren
					np = p1 + i * stepVector;
					// The two ends of the crossbar at step i; the loop runs cNumSteps + 1 times,
					// so both ends get a bar (a length of 500 gives bars at 0, 166.7, 333.3 and
					// 500).
					m1 = np + deltaHalfWidth;
					m2 = np - deltaHalfWidth;

					if (i == 0)
					{
						// The two side rails are drawn once, from the first crossbar along the
						// full length of delta.
						g.DrawLine(outerPen, m1, m1 + delta);
						g.DrawLine(outerPen, m2, m2 + delta);
					}
					g.DrawLine(outerPen, m1, m2);
				}
			}
		}

		/// <summary>
		/// Fills the pie sector that joins two stair sections, then draws radial step lines at most
		/// 30 degrees apart and the outer arc; a sweep of pi/2 gives 3 steps and 4 radial lines,
		/// edges included.
		/// </summary>
		public static void RenderConnection(Trap trap1, Trap trap2, IGraphics g, Color color, Valdator.Math.Vector2D sectionInnerCorner, float startAngle, float sweepAngle, float radius, Valdator.Math.Vector2D? s11, Valdator.Math.Vector2D? s12, Valdator.Math.Vector2D? s21, Valdator.Math.Vector2D? s22, RendererOptions options, IDrawingResources drawingResources)
		{
			// The angles arrive in radians; FillPie and DrawArc take degrees, and
			// FromMagnitudeAndRotation below keeps using the radian values.
			float startAngleDeg = (float)(startAngle * 180d / System.Math.PI),
				  sweepAngleDeg = (float)(sweepAngle * 180d / System.Math.PI);

			// Vormen
			IPen outerPen = drawingResources.GetTrapPenOuter(options.ColorItemsOutline ?? color, trap1);
			// This brush is created here and disposed when the block ends, unlike the outer pen,
			// which is only fetched.
			using (IBrushDisposable innerBrush = drawingResources.CreateTrapBrushInner(options.ColorItemsFill, trap1))
			{
				g.FillPie(innerBrush, sectionInnerCorner.X - radius, sectionInnerCorner.Y - radius, 2 * radius, 2 * radius, startAngleDeg, sweepAngleDeg);
				int numSteps = (int)System.Math.Ceiling(sweepAngle / (System.Math.PI / 6));
				float angleStep = sweepAngle / numSteps;
				for (int i = 0; i <= numSteps; i++)
				{
					Valdator.Math.Vector2D offset = Valdator.Math.Vector2D.FromMagnitudeAndRotation(radius, startAngle + i * angleStep);
					offset += sectionInnerCorner;
					g.DrawLine(outerPen, sectionInnerCorner.X, sectionInnerCorner.Y, offset.X, offset.Y);
				}
				g.DrawArc(outerPen, sectionInnerCorner.X - radius, sectionInnerCorner.Y - radius, 2 * radius, 2 * radius, startAngleDeg, sweepAngleDeg);
			}
		}

		/// <summary>
		/// A quick check against the bounding box of P1 and P2, widened by half the width, rejects
		/// far points before the polygon test.
		/// </summary>
		public override bool HitTest(Valdator.Math.Vector2D point)
		{
			float margin = Breedte / 2;
			if (point.X < System.Math.Min(P1.X, P2.X) - margin || point.Y < System.Math.Min(P1.Y, P2.Y) - margin || point.X > System.Math.Max(P1.X, P2.X) + margin || point.Y > System.Math.Max(P1.Y, P2.Y) + margin)
				return false;

			// Using P1 - P2 instead of P2 - P1 only flips the sign of the perpendicular vector;
			// the polygon adds and subtracts it, so the result is the same.
			Valdator.Math.Vector2D deltaHalfWidth = Valdator.Math.Vector2D.FromMagnitudeAndRotation(margin, (float)((P1 - P2).Rotation + System.Math.PI / 2));
			// The tested strip is shortened by 75 at each end, so points within 75 of either
			// endpoint along the line never hit.
			Valdator.Math.Vector2D stripOffset = (P2 - P1).NormalizedClone * 75;
			return new Valdator.Math.Polygon2D(new Valdator.Math.Vector2D[] {
				P1 + stripOffset + deltaHalfWidth,
				P2 - stripOffset + deltaHalfWidth,
				P2 - stripOffset - deltaHalfWidth,
				P1 + stripOffset - deltaHalfWidth
			}).Contains(point);
		}

		#endregion
		#region Definities

		/// <summary>
		/// Bevat de tekenlagen van een trap.
		/// </summary>
		public static class Definitions
		{
			/// <summary>
			/// De tekenlaag met de buitenlijnen van de trap.
			/// </summary>
			public const int LAYER_OUTLINE = 35;
			/// <summary>
			/// De tekenlaag met de binnenkant van de trap.
			/// </summary>
			public const int LAYER_INNER = 30;
		}

		#endregion
		#region Override

		/// <inheritdoc/>
		[System.ComponentModel.Browsable(false)]
		public override float BoundingBoxRenderMargin
		{
			// Stairs get no extra margin around their bounding box when rendered.
			get { return 0; }
		}

		#endregion
	}

	/// <summary>
	/// Stelt een trillingsdetector voor.
	/// </summary>
	[Serializable]
	[ProtoBuf.ProtoContract]
	public class Trillingsdetector : Node, IAantal, IDomotica
	{
		#region Velden

		private TrillingsdetectorType m_type;

		private JaNee m_actief;

		private string m_adres;

		/// <summary>
		/// The initializer matches DefaultValue(Input) on the property, so a missing XML attribute
		/// still gives Input.
		/// </summary>
		private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;

		/// <summary>
		/// The initial value 1 matches DefaultValue(1) and EmptyIs1IntConverter, so the count
		/// starts at 1 rather than 0.
		/// </summary>
		private int m_aantal = 1;

		#endregion

		/// <summary>
		/// Initieert een nieuw <see cref="Trillingsdetector"/>-object.
		/// </summary>
		public Trillingsdetector()
		{
			Width = 6;
			Height = 12;
		}

		#region Eigenschappen

		[GlobalCategory("Text.Model.Trillingsdetector")]
		[GlobalDisplayName("Text.Model.Type")]
		[XmlAttribute, System.ComponentModel.DefaultValue(TrillingsdetectorType.Glasbreuk), ProtoBuf.ProtoMember(50001)]
		public TrillingsdetectorType Type
		{
			get { return m_type; }
			set { this.SetPropertyAndRecord(this, ref m_type, value, (a, b) => a.Type = b, ResourceStringLoader.GetString(12663698)); }
		}

		[GlobalCategory("Text.Model.Trillingsdetector")]
		[GlobalDisplayName("Text.Model.Adres")]
		[XmlAttribute, ProtoBuf.ProtoMember(50002)]
		public string Adres
		{
			get { return m_adres; }
			set { this.SetPropertyAndRecord(this, ref m_adres, value, (a, b) => a.Adres = b, ResourceStringLoader.GetString(12663005)); }
		}

		[GlobalCategory("Text.Model.Trillingsdetector")]
		[GlobalDisplayName("Text.Model.DomoticaFunctie")]
		[XmlAttribute, System.ComponentModel.DefaultValue(DomoticaFunctie.Input), ProtoBuf.ProtoMember(50003)]
		public DomoticaFunctie DomoticaFunctie
		{
			get { return m_domoticaFunctie; }
			set { this.SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (a, b) => a.DomoticaFunctie = b, ResourceStringLoader.GetString(12662945)); }
		}

		[GlobalCategory("Text.Model.Trillingsdetector")]
		[GlobalDisplayName("Text.Model.Aantal")]
		[XmlAttribute, System.ComponentModel.DefaultValue(1), System.ComponentModel.TypeConverter(typeof(Valdator.Ixdevik.Converters.EmptyIs1IntConverter)), ProtoBuf.ProtoMember(50004)]
		public int Aantal
		{
			get { return m_aantal; }
			set
			{
				// Values below 1 are silently ignored and the old count stays.
				if (value < 1)
					return;

				this.SetPropertyAndRecord(this, ref m_aantal, value, (a, b) => a.Aantal = b, ResourceStringLoader.GetString(12663623));
			}
		}

		[GlobalCategory("Text.Model.Trillingsdetector")]
		[GlobalDisplayName("Text.Model.Actief")]
		[XmlAttribute, System.ComponentModel.DefaultValue(JaNee.Nee), ProtoBuf.ProtoMember(50005)]
		public JaNee Actief
		{
			get { return m_actief; }
			set { this.SetPropertyAndRecord(this, ref m_actief, value, (a, b) => a.Actief = b, ResourceStringLoader.GetString(12650767)); }
		}

		/// <inheritdoc/>
		public override Offset GetTextOffset(float? rotation)
		{
			// With the default Width of 6 this gives 3.5; unlike Transformator, it follows the
			// current Width.
			float sideOffset = (Width / 2) + 0.5f;
			return new Offset(sideOffset, 4, sideOffset, 1.5f);
		}

		/// <inheritdoc/>
		public override FlipMode FlipWhenMirrored
		{
			get { return FlipMode.FlipOrthogonal; }
		}

		#endregion

		#region IsSameThing

		/// <inheritdoc/>
		public override bool IsSameThing(Node other)
		{
			// An empty or null Adres on the other detector matches any address, so swapping the
			// two nodes can change the result; DomoticaFunctie and Aantal are not compared.
			return other is Trillingsdetector d &&
				(string.IsNullOrEmpty(d.m_adres) || m_adres == d.m_adres) &&
				m_actief == d.m_actief &&
				m_type == d.m_type;
		}

		#endregion
	}
}
