/*
 * A switching-device node that renders up to three text lines beside its symbol. GetTextLines
 * builds those lines from the electrical properties, and Width, GetTextOffset and WorldMargin all
 * measure from them. The lines are rebuilt on every read, so those three members always follow the
 * current property values. Setters for values that appear in the text redraw the node and raise
 * DisplayText only when the undo-recording call returns true. IsSameThing compares an address and
 * most of the electrical fields, and all of them persist under protobuf tags 8001 to 8016.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Valdator.Globalization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
	[Serializable]
	[ProtoContract]
	public class AutomatischeSchakelaar : Node, IDomotica
	{
		public AutomatischeSchakelaar()
		{
		}
		#region Hele gehele witruimten bij de schakelaar en de aftakkast.
		public override float Width
		{
			get 
			{ 
				// DefaultIfEmpty stops Max from throwing when there are no lines, so an empty
				// symbol gets the narrow width. With a longest line of 12 characters the width is
				// 14, and with 13 characters it becomes 20.
				var maxlengte = GetTextLines().DefaultIfEmpty(string.Empty).Max(b => b.Length);
				return maxlengte <= 12 ? 14 : 20; 
			}
			// Assignments are discarded, so the width always comes from the text.
			set
			{
			}
		}
		#endregion

		private string m_fase;
		[GlobalDisplayName("Text.Model.Fase")]
		[GlobalCategory("Text.Model.Kring")]
		[ProtoMember(8001), XmlAttribute, TypeConverter(typeof(StringChoiceConverter))]
		public string Fase
		{
			get { return m_fase; }
			set { SetPropertyAndRecord(this, ref m_fase, value, (a, b) => a.Fase = b); }
		}

		private JaNee m_verliesstroomschakelaarNummeren;
		[GlobalDisplayName("Text.Model.VerliesstroomschakelaarNummeren")]
		[GlobalCategory("Text.Model.Kring")]
		[ProtoMember(8002), XmlAttribute, DefaultValue(JaNee.Nee)]
		public JaNee VerliesstroomschakelaarNummeren
		{
			get { return m_verliesstroomschakelaarNummeren; }
			set { SetPropertyAndRecord(this, ref m_verliesstroomschakelaarNummeren, value, (a, b) => a.VerliesstroomschakelaarNummeren = b); }
		}

		[XmlAttribute]
		[ProtoMember(8003), Browsable(true)]
		public override AutomatischNee StartSubkring
		{
			get => base.StartSubkring;
			set => base.StartSubkring = value;
		}
		
		private int m_verliesStroomsterkte;

		[GlobalDisplayName("Text.Model.VerliesStroomsterkte")]
		[GlobalCategory("Text.Model.AutomatischeSchakelaar")]
		[ProtoMember(8004), XmlAttribute, DefaultValue(0), TypeConverter(typeof(BlankAsZeroInt32Converter))]
		public int VerliesStroomsterkte
		{
			get { return m_verliesStroomsterkte; }
			set
			{
				if (UndoEngine.SetPropertyAndRecord(this, ref m_verliesStroomsterkte, value, (a, b) => a.VerliesStroomsterkte = b))
				{
					InvalidateWorldArea();
					OnPropertyChanged("DisplayText");
				}
			}
		}
		
		/// <summary>
		/// The third text line prints this value as its number followed by "P", and Losstaand
		/// leaves the poles out of the text.
		/// </summary>
		private Polen m_polen = Polen.Dubbelpolig;

		[GlobalDisplayName("Text.Model.AantalPolen")]
		[GlobalCategory("Text.Model.AutomatischeSchakelaar")]
		[ProtoMember(8005), XmlAttribute, DefaultValue(Polen.Dubbelpolig)]
		public Polen AantalPolen
		{
			get { return m_polen; }
			set
			{
				if (UndoEngine.SetPropertyAndRecord(this, ref m_polen, value, (a, b) => a.AantalPolen = b))
				{
					InvalidateWorldArea();
					OnPropertyChanged("DisplayText");
				}
			}
		}

		private string m_kortsluitstroom;

		[GlobalDisplayName("Text.Model.Kortsluitstroom")]
		[GlobalCategory("Text.Model.AutomatischeSchakelaar")]
		[ProtoMember(8006), XmlAttribute, TypeConverter(typeof(ResourceValuesConverter))]
		public string Kortsluitstroom
		{
			get { return m_kortsluitstroom; }
			set
			{
				if (UndoEngine.SetPropertyAndRecord(this, ref m_kortsluitstroom, value, (a, b) => a.Kortsluitstroom = b))
				{
					InvalidateWorldArea();
					OnPropertyChanged("DisplayText");
				}
			}
		}

		private string m_verliesstroomschakelaarType;
		[GlobalDisplayName("Text.Model.VerliesstroomschakelaarType")]
		[GlobalCategory("Text.Model.AutomatischeSchakelaar")]
		[ProtoMember(8007), XmlAttribute, TypeConverter(typeof(ThreeChoiceListConverter))]
		public string VerliesstroomschakelaarType
		{
			get { return m_verliesstroomschakelaarType; }
			set
			{
				if (UndoEngine.SetPropertyAndRecord(this, ref m_verliesstroomschakelaarType, value, (a, b) => a.VerliesstroomschakelaarType = b))
				{
					InvalidateWorldArea();
					OnPropertyChanged("DisplayText");
				}
			}
		}

		private JaNee m_maximumstroomBeveiliging;

		[GlobalDisplayName("Text.Model.MaximumstroomBeveiliging")]
		[GlobalCategory("Text.Model.AutomatischeSchakelaar")]
		[ProtoMember(8008), XmlAttribute, DefaultValue(JaNee.Nee)]
		public JaNee MaximumstroomBeveiliging
		{
			get { return m_maximumstroomBeveiliging; }
			set { SetPropertyAndRecord(this, ref m_maximumstroomBeveiliging, value, (a, b) => a.MaximumstroomBeveiliging = b); }
		}

		/// <summary>
		/// A value of 0 also drops the curve, the M and the current from the third text line. If
		/// VerliesStroomsterkte is 0 as well, IsAutomaat is false.
		/// </summary>
		private int m_nominaleStroomsterkte;

		// Deze is de 0 als deze losse automatische schakelaar alleen voor aardlekkring(en) gebruikt word!
		[GlobalDisplayName("Text.Model.NominaleStroomsterkte")]
		[GlobalCategory("Text.Model.AutomatischeSchakelaar")]
		[ProtoMember(8009), XmlAttribute, DefaultValue(0), TypeConverter(typeof(BlankAsZeroInt32Converter))]
		public int NominaleStroomsterkte
		{
			get { return m_nominaleStroomsterkte; }
			set
			{
				if (UndoEngine.SetPropertyAndRecord(this, ref m_nominaleStroomsterkte, value, (a, b) => a.NominaleStroomsterkte = b))
				{
					InvalidateWorldArea();
					OnPropertyChanged("DisplayText");
				}
			}
		}

		private JaNee m_normaalGesloten;

		[GlobalDisplayName("Text.Model.NormaalGesloten")]
		[GlobalCategory("Text.Model.AutomatischeSchakelaar")]
		[ProtoMember(8010), XmlAttribute, DefaultValue(JaNee.Nee)]
		public JaNee NormaalGesloten
		{
			get { return m_normaalGesloten; }
			set
			{
				if (UndoEngine.SetPropertyAndRecord(this, ref m_normaalGesloten, value, (a, b) => a.NormaalGesloten = b))
				{
					InvalidateWorldArea();
					OnPropertyChanged("DisplayText");
				}
			}
		}

		private JaNee m_selectief;

		[GlobalDisplayName("Text.Model.Selectief")]
		[GlobalCategory("Text.Model.AutomatischeSchakelaar")]
		[ProtoMember(8011), XmlAttribute, DefaultValue(JaNee.Nee)]
		public JaNee Selectief
		{
			get { return m_selectief; }
			set { SetPropertyAndRecord(this, ref m_selectief, value, (a, b) => a.Selectief = b); }
		}

		private StroomEenheid m_stroomsterkteEenheid;

		[GlobalDisplayName("Text.Model.StroomsterkteEenheid")]
		[GlobalCategory("Text.Model.AutomatischeSchakelaar")]
		[ProtoMember(8012), XmlAttribute, DefaultValue(StroomEenheid.A)]
		public StroomEenheid StroomsterkteEenheid
		{
			get { return m_stroomsterkteEenheid; }
			set { SetPropertyAndRecord(this, ref m_stroomsterkteEenheid, value, (a, b) => a.StroomsterkteEenheid = b); }
		}

		private AutomatischeSchakelaarType m_type;

		[GlobalDisplayName("Text.Model.Type")]
		[GlobalCategory("Text.Model.AutomatischeSchakelaar")]
		[ProtoMember(8013), XmlAttribute, DefaultValue(AutomatischeSchakelaarType.Automaat)]
		public AutomatischeSchakelaarType Type
		{
			get { return m_type; }
			set
			{
				if (UndoEngine.SetPropertyAndRecord(this, ref m_type, value, (a, b) => a.Type = b))
				{
					InvalidateWorldArea();
					OnPropertyChanged("DisplayText");
				}
			}
		}

		private string m_uitschakelcurve;

		[GlobalDisplayName("Text.Model.Uitschakelcurve")]
		[GlobalCategory("Text.Model.AutomatischeSchakelaar")]
		[ProtoMember(8014), XmlAttribute, TypeConverter(typeof(TripCurveValueList)), StringLength(2)]
		public string Uitschakelcurve
		{
			get { return m_uitschakelcurve; }
			set { SetPropertyAndRecord(this, ref m_uitschakelcurve, value, (a, b) => a.Uitschakelcurve = b); }
		}

		private string m_adres;
		[GlobalDisplayName("Text.Model.Adres")]
		[GlobalCategory("Text.Model.AutomatischeSchakelaar")]
		[ProtoMember(8015), XmlAttribute]
		public string Adres
		{
			get { return m_adres; }
			set { SetPropertyAndRecord(this, ref m_adres, value, (a, b) => a.Adres = b); }
		}

		private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;

		[GlobalDisplayName("Text.Model.DomoticaFunctie")]
		[GlobalCategory("Text.Model.AutomatischeSchakelaar")]
		[ProtoMember(8016), XmlAttribute, DefaultValue(DomoticaFunctie.Output)]
		public DomoticaFunctie DomoticaFunctie
		{
			get { return m_domoticaFunctie; }
			set { SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (a, b) => a.DomoticaFunctie = b); }
		}
		
		#region Doorgaan met het tekenen/verbinden van lijnen en getallen enzovoort
		/// <summary>
		/// When a leakage current is set, VerliesstroomschakelaarNummeren alone decides whether a
		/// new kring starts. Otherwise the base rule applies.
		/// </summary>
		public override bool IsStartOfNewKring { get { return VerliesStroomsterkte > 0 ? VerliesstroomschakelaarNummeren == JaNee.Ja : base.IsStartOfNewKring; } }
		
		[Browsable(false)]
		public bool IsAutomaat { get { return m_nominaleStroomsterkte > 0 || m_verliesStroomsterkte > 0; } }

		public override Offset GetTextOffset(float? rotation)
		{
			float xOffset, yOffset;
			// This follows Width, so it is 7.5 for the narrow symbol and 10.5 for the wide one.
			float halfWidth = Width / 2 + 0.5f;
			float halfWidthOffset = halfWidth;
			// The vertical offset depends on the normally-closed flag combined with the type.
			// Schemerschakelaar uses 5.5 in both branches.
			if (m_normaalGesloten == JaNee.Ja)
			{
				switch (m_type) {
					case AutomatischeSchakelaarType.Draaischakelaar:
						yOffset = 1.5f; break;
					case AutomatischeSchakelaarType.Schemerschakelaar:
						yOffset = 5.5f; break;
					default:
						yOffset = 0.5f; break;
				}
			}
			else{
				switch (m_type) {
					case AutomatischeSchakelaarType.Schemerschakelaar:
						yOffset = 5.5f; break;
					case AutomatischeSchakelaarType.Noodstop:
					case AutomatischeSchakelaarType.Drukknop:
						yOffset = 2.5f; break;
					default:
						yOffset = 3f; break;
				}
			}
			// This enumerates the lines a second time, after Width has already done so inside the
			// halfWidth calculation.
			int numTextLines = GetTextLines().Count();
			if (numTextLines == 0)
			{
				// With no text, the x offset depends only on the type and the flag:
				// Draaischakelaar gives 1.5 or 3, and every other type gives 0.5 or 3.
				if (m_type == AutomatischeSchakelaarType.Draaischakelaar)
				{
					xOffset = 1.5f;
					if (m_normaalGesloten == JaNee.Ja)
						xOffset += 1.5f;
				}
				else
				{
					xOffset = 0.5f;
					if (m_normaalGesloten == JaNee.Ja)
						xOffset += 2.5f;
				}
			}
			else
			{
				// For example, 3 lines give 4 + 2.5 * 2 = 9, and 11 when the switch is normally
				// closed. WorldMargin adds the same 2.5 per line and the same 2.
				xOffset = 4 + 2.5f * (numTextLines - 1); // 4 6.5
				if (m_normaalGesloten == JaNee.Ja)
					xOffset += 2;
			}
			// halfWidth is passed twice, in the first and third positions.
			return new Offset(halfWidth, yOffset, halfWidthOffset, xOffset);
		}
		#endregion

		public override bool IsSameThing(Node other)
		{
			AutomatischeSchakelaar y = other as AutomatischeSchakelaar;
			if (y == null)
				return false;
			// The address test is one-sided, as in the junction box. DomoticaFunctie,
			// VerliesstroomschakelaarNummeren and StartSubkring are not compared.
			return (string.IsNullOrEmpty(y.m_adres) || m_adres == y.m_adres) && m_fase == y.m_fase && m_kortsluitstroom == y.m_kortsluitstroom && m_maximumstroomBeveiliging == y.m_maximumstroomBeveiliging && m_nominaleStroomsterkte == y.m_nominaleStroomsterkte && m_normaalGesloten == y.m_normaalGesloten && m_polen == y.m_polen && m_selectief == y.m_selectief && m_stroomsterkteEenheid == y.m_stroomsterkteEenheid && m_type == y.m_type && m_uitschakelcurve == y.m_uitschakelcurve && m_verliesStroomsterkte == y.m_verliesStroomsterkte && m_verliesstroomschakelaarType == y.m_verliesstroomschakelaarType;
		}

		/// <summary>
		/// This is a lazy iterator that yields zero to three lines in a fixed order and skips any
		/// line that would be empty. Each caller that enumerates it gets the lines rebuilt from the
		/// current fields.
		/// </summary>
		public IEnumerable<string> GetTextLines()
		{
			// Eerst de 1e regel
			{
				var m21 = new StringBuilder();
				if (!string.IsNullOrEmpty(m_verliesstroomschakelaarType))
					m21.Append(m_verliesstroomschakelaarType);
				// For example, type "A" with a leakage current of 30 gives "A / Δ30mA", and the
				// current alone gives "Δ30mA".
				if (VerliesStroomsterkte > 0)
				{
					if (m21.Length > 0)
						m21.Append(" / ");
					m21.Append('Δ');
					m21.Append(VerliesStroomsterkte);
					m21.Append('m');
					m21.Append('A');
				}
				if (m21.Length > 0)
					yield return m21.ToString();
			}
			// Daarna de 2e regel
			{
				// The short-circuit value is yielded as stored, without formatting.
				if (!string.IsNullOrEmpty(m_kortsluitstroom))
					yield return m_kortsluitstroom;
			}
			// Daarna de 3e regel
			{
				var m31 = new StringBuilder();
				if (m_polen != Polen.Losstaand)
				{
					// The numeric value of the Polen enum is written, not its name.
					m31.Append((int)m_polen);
					m31.Append('P');
				}
				// Dit hoefd alleen als de schakelaar niet alleen losstaand wordt gebruikt (> 0 bij dit aantal polen enz.)
				if (NominaleStroomsterkte > 0)
				{
					if (m31.Length > 0)
						m31.Append(" / ");
					// For example, poles, curve "C", M set to Ja, 16 and unit A give the enum
					// number followed by "P / C M16A". Without poles, the line starts directly
					// with "C M16A".
					if (!string.IsNullOrEmpty(m_uitschakelcurve))
					{
						m31.Append(m_uitschakelcurve);
						m31.Append(' ');
					}
					if (m_maximumstroomBeveiliging == JaNee.Ja)
						m31.Append('M');
					m31.Append(NominaleStroomsterkte);
					// This goes through Append(object), so the enum member's name is written as
					// the unit.
					m31.Append(StroomsterkteEenheid);
				}
				if (m31.Length > 0)
					yield return m31.ToString();
			}
		}

		internal override WorldAreaMargin WorldMargin {
			get {
				WorldAreaMargin margin = base.WorldMargin;
				// The text adds to the bottom margin in step with the x offset in GetTextOffset:
				// 2.5 for each line after the first, plus 2 when normally closed.
				int numTextLines = GetTextLines().Count();
				if (numTextLines > 0)
				{
					margin.Bottom += 2.5f * (numTextLines - 1);
					if (m_normaalGesloten == JaNee.Ja)
						margin.Bottom += 2;
				}
				// For Noodstop and Drukknop the top margin is reset rather than added to. Take
				// Drukknop that is not normally closed: 1 + 3.5 - Height/2 + 1 gives 5.5 -
				// Height/2. Noodstop that is normally closed gives 1 + 4 - Height/2 + 1 -
				// 0.8888889, which is about 5.11 - Height/2.
				if (Type == AutomatischeSchakelaarType.Noodstop || Type == AutomatischeSchakelaarType.Drukknop)
				{
					float dikde = 3.5f;
					if (Type == AutomatischeSchakelaarType.Noodstop)
						dikde = 4;
					margin.Top = 1;
					// Height is not overridden in this class, so it comes from the base node.
					margin.Top += dikde - (float)Height / 2;
					if (Type == AutomatischeSchakelaarType.Noodstop)
						margin.Top += 1;
					// Weer even compenseren
					if (NormaalGesloten == JaNee.Nee)
					{
						margin.Top += 1;
					}
					else
					{
						margin.Top -= 0.8888889f;
					}
				}
				return margin;
			}
		}
	}
}
