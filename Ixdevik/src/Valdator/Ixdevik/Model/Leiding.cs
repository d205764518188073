/*
 * Models a node in a tree of Node objects that carries conductor data: count, cross-section, type,
 * fire class, colours, placement and two lengths. Each setter goes through
 * UndoEngine.SetPropertyAndRecord, and only when that reports a change does it invalidate the
 * world area and raise a property-changed notification. Width and WorldMargin are computed from
 * these fields on every read, so a property change alters layout once the area is invalidated. The
 * characteristics label is built as a sequence of text parts, which
 * BuildLeidingCharacteristicsText joins into one plain string that WorldMargin also consults.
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
	public class Leiding : Node
	{
		#region Fields
		LeidingPlaatsing m_plaatsing;
		int m_aantalGeleiders;
		GeleidersAanduiding m_geleidersAanduiding;
		/// <summary>
		/// Starts as Ja, matching the DefaultValue(JaNee.Ja) on Beschermingsgeleider, so a fresh
		/// instance omits this attribute when serialized.
		/// </summary>
		JaNee m_beschermingsgeleider = JaNee.Ja;
		JaNee m_inBuis;
		string m_materiaalKarakteristiek;
		JaNee m_nulgeleider;
		List<GeleiderKleur> m_geleiderKleuren = new List<GeleiderKleur>();
		string m_geleiderType;
		string m_brandklasse;
		string m_geleiderDoorsnede;
		decimal m_lengteSchema;
		decimal m_lengteExtraMateriaallijst;
		#endregion

		#region Constructors
		public Leiding()
		{
		}
		#endregion

		#region Properties
		[GlobalCategory("Text.Model.Leiding"), GlobalDisplayName("Text.Model.GeleiderType")]
		[DefaultValue(""), XmlAttribute]
		[TypeConverter(typeof(FixedValuesConverter))]
		[ProtoMember(27001)]
		public string GeleiderType
		{
			get { return m_geleiderType; }
			set
			{
				// The lambda lets the undo engine reapply an old or new value through this same
				// setter, so undo and redo also invalidate and notify.
				if (UndoEngine.SetPropertyAndRecord(this, ref m_geleiderType, value, (a, b) => a.GeleiderType = b))
				{
					InvalidateWorldArea();
					OnPropertyChanged(ResourceStringLoader.GetString(12659465));
				}
			}
		}

		[GlobalCategory("Text.Model.Leiding"), GlobalDisplayName("Text.Model.Brandklasse")]
		[DefaultValue(""), XmlAttribute]
		[TypeConverter(typeof(StringValueConverter))]
		[ProtoMember(27002)]
		public string Brandklasse
		{
			get { return m_brandklasse; }
			set
			{
				if (UndoEngine.SetPropertyAndRecord(this, ref m_brandklasse, value, (a, b) => a.Brandklasse = b))
				{
					InvalidateWorldArea();
					OnPropertyChanged(ResourceStringLoader.GetString(12659428));
				}
			}
		}

		[GlobalCategory("Text.Model.Leiding"), GlobalDisplayName("Text.Model.GeleiderDoorsnede")]
		[DefaultValue(""), XmlAttribute]
		[ProtoMember(27003)]
		public string GeleiderDoorsnede
		{
			get { return m_geleiderDoorsnede; }
			set
			{
				if (UndoEngine.SetPropertyAndRecord(this, ref m_geleiderDoorsnede, value, (a, b) => a.GeleiderDoorsnede = b))
				{
					InvalidateWorldArea();
					OnPropertyChanged(ResourceStringLoader.GetString(12659442));
				}
			}
		}

		[GlobalCategory("Text.Model.Leiding"), GlobalDisplayName("Text.Model.GeleiderKleuren")]
		[XmlArray]
		[ProtoMember(27004)]
		public List<GeleiderKleur> GeleiderKleuren
		{
			get { return m_geleiderKleuren; }
			set
			{
				if (UndoEngine.SetPropertyAndRecord(this, ref m_geleiderKleuren, value, (a, b) => a.GeleiderKleuren = b))
				{
					InvalidateWorldArea();
					OnPropertyChanged(ResourceStringLoader.GetString(12659402));
				}
			}
		}

		// For XmlSerializer
		public bool ShouldSerializeGeleiderKleuren()
		{
			// XmlSerializer calls this by naming convention, so the element is written only when
			// the list is non-null and holds at least one colour.
			return m_geleiderKleuren != null && m_geleiderKleuren.Count > 0;
		}

		[GlobalCategory("Text.Model.Leiding"), GlobalDisplayName("Text.Model.InBuis")]
		[DefaultValue(JaNee.Nee), XmlAttribute]
		[ProtoMember(27005)]
		public JaNee InBuis
		{
			get { return m_inBuis; }
			set
			{
				if (UndoEngine.SetPropertyAndRecord(this, ref m_inBuis, value, (a, b) => a.InBuis = b))
				{
					InvalidateWorldArea();
					OnPropertyChanged(ResourceStringLoader.GetString(12651597));
				}
			}
		}

		[GlobalCategory("Text.Model.Leiding"), GlobalDisplayName("Text.Model.Materiaalkarakteristiek")]
		[XmlAttribute]
		[TypeConverter(typeof(ConductorCharacteristicsEditor))]
		[StringLength(4)]
		[ProtoMember(27006)]
		public string MateriaalKarakteristiek
		{
			get { return m_materiaalKarakteristiek; }
			set
			{
				if (UndoEngine.SetPropertyAndRecord(this, ref m_materiaalKarakteristiek, value, (a, b) => a.MateriaalKarakteristiek = b))
				{
					InvalidateWorldArea();
					OnPropertyChanged(ResourceStringLoader.GetString(12659364));
				}
			}
		}

		[GlobalCategory("Text.Model.Leiding"), GlobalDisplayName("Text.Model.AantalGeleiders")]
		[TypeConverter(typeof(BlankAsZeroInt32Converter))]
		[DefaultValue(0), XmlAttribute]
		[ProtoMember(27007)]
		public int AantalGeleiders
		{
			get { return m_aantalGeleiders; }
			set
			{
				if (UndoEngine.SetPropertyAndRecord(this, ref m_aantalGeleiders, value, (a, b) => a.AantalGeleiders = b))
				{
					InvalidateWorldArea();
					OnPropertyChanged(ResourceStringLoader.GetString(12659334));
				}
			}
		}

		[GlobalCategory("Text.Model.Leiding"), GlobalDisplayName("Text.Model.Beschermingsgeleider")]
		[DefaultValue(JaNee.Ja), XmlAttribute]
		[ProtoMember(27008)]
		public JaNee Beschermingsgeleider
		{
			get { return m_beschermingsgeleider; }
			set
			{
				if (UndoEngine.SetPropertyAndRecord(this, ref m_beschermingsgeleider, value, (a, b) => a.Beschermingsgeleider = b))
				{
					InvalidateWorldArea();
					OnPropertyChanged(ResourceStringLoader.GetString(12662692));
				}
			}
		}

		[GlobalCategory("Text.Model.Leiding"), GlobalDisplayName("Text.Model.Nulgeleider")]
		[DefaultValue(JaNee.Nee), XmlAttribute]
		[ProtoMember(27009)]
		public JaNee Nulgeleider
		{
			get { return m_nulgeleider; }
			set
			{
				if (UndoEngine.SetPropertyAndRecord(this, ref m_nulgeleider, value, (a, b) => a.Nulgeleider = b))
				{
					InvalidateWorldArea();
					OnPropertyChanged(ResourceStringLoader.GetString(12662715));
				}
			}
		}

		[GlobalCategory("Text.Model.Leiding"), GlobalDisplayName("Text.Model.GeleidersAanduiding")]
		[DefaultValue(GeleidersAanduiding.Tekst), XmlAttribute]
		[ProtoMember(27010)]
		public GeleidersAanduiding GeleidersAanduiding
		{
			get { return m_geleidersAanduiding; }
			set
			{
				if (UndoEngine.SetPropertyAndRecord(this, ref m_geleidersAanduiding, value, (a, b) => a.GeleidersAanduiding = b))
				{
					InvalidateWorldArea();
					OnPropertyChanged(ResourceStringLoader.GetString(12659344));
				}
			}
		}

		[GlobalCategory("Text.Model.Leiding"), GlobalDisplayName("Text.Model.Plaatsing")]
		[DefaultValue(LeidingPlaatsing.NietGespecifieerd), XmlAttribute]
		[ProtoMember(27011)]
		public LeidingPlaatsing Plaatsing
		{
			get { return m_plaatsing; }
			set
			{
				if (UndoEngine.SetPropertyAndRecord(this, ref m_plaatsing, value, (a, b) => a.Plaatsing = b))
				{
					InvalidateWorldArea();
					OnPropertyChanged(ResourceStringLoader.GetString(12661257));
				}
			}
		}

		[GlobalCategory("Text.Model.Lengte"), GlobalDisplayName("Text.Model.LengteSchema")]
		[TypeConverter(typeof(BlankAsZeroDecimalConverter))]
		[DefaultValue(0), XmlAttribute]
		[ProtoMember(27012)]
		public decimal LengteSchema
		{
			get { return m_lengteSchema; }
			set
			{
				// Clamps to the range 0 to MaximumLengte, so -5 is stored as 0 and 12000 as 10000
				// before the undo record is made.
				decimal newValue = System.Math.Clamp(value, 0.0m, MaximumLengte);
				if (UndoEngine.SetPropertyAndRecord(this, ref m_lengteSchema, newValue, (a, b) => a.LengteSchema = b))
				{
					InvalidateWorldArea();
					OnPropertyChanged(ResourceStringLoader.GetString(12659318));
				}
			}
		}

		[GlobalCategory("Text.Model.Lengte"), GlobalDisplayName("Text.Model.LengteExtraMateriaallijst")]
		[TypeConverter(typeof(BlankAsZeroDecimalConverter))]
		[DefaultValue(0), XmlAttribute]
		[ProtoMember(27013)]
		public decimal LengteExtraMateriaallijst
		{
			get { return m_lengteExtraMateriaallijst; }
			set
			{
				decimal newValue = System.Math.Clamp(value, 0.0m, MaximumLengte);
				// Uses the inherited helper that takes the property-name resource directly, rather
				// than the UndoEngine call followed by explicit invalidate and notify used
				// elsewhere.
				SetPropertyAndRecord(this, ref m_lengteExtraMateriaallijst, newValue, (a, b) => a.LengteExtraMateriaallijst = b, ResourceStringLoader.GetString(12659269));
			}
		}

		[Browsable(false)]
		public static decimal MaximumLengte
		{
			get { return 10000m; }
		}

		[Browsable(false)]
		public override bool IsStartOfNewSubKring
		{
			// A line counts as starting a new sub-circuit only when its direct parent is a
			// DomoticaModule.
			get { return Parent is DomoticaModule; }
		}

		[Browsable(false), XmlIgnore]
		public override JaNee ToonOpGrondplan
		{
			// Always reports Nee, and the setter discards any value, so this node type is never
			// shown on the floor plan.
			get { return JaNee.Nee; }
			set { }
		}

		[Browsable(false), XmlIgnore]
		public override float Width
		{
			get
			{
				// Picks one base width. 35 if any colour has a Functie. 5 for a bare internal
				// line: no tube, no type, fire class or cross-section, and no conductor count
				// shown as text. 20 otherwise. Example: an internal line with 3 conductors,
				// Lijnen, protective conductor Ja and neutral Nee needs 3+1+0+2 = 6 for its lines,
				// so the width is max(5, 6) = 6.
				var width = 0f;
				if (m_geleiderKleuren != null && m_geleiderKleuren.Any(a => !string.IsNullOrEmpty(a.Functie)))
				{
					width = 35;
				}
				else if (m_plaatsing == LeidingPlaatsing.Intern && (m_aantalGeleiders == 0 || m_geleidersAanduiding != GeleidersAanduiding.Tekst) && m_inBuis == JaNee.Nee && string.IsNullOrEmpty(m_geleiderType) && string.IsNullOrEmpty(m_brandklasse) && string.IsNullOrEmpty(m_geleiderDoorsnede))
				{
					width = 5;
					if (m_geleidersAanduiding == GeleidersAanduiding.Lijnen)
					{
						var neededWidthForLines = CalculateNeededWidthForLines() + 2f;
						width = System.Math.Max(width, neededWidthForLines);
					}
				}
				else
				{
					width = 20;
				}
				var neededWidthForCharacteristics = 0f;
				// A non-empty material characteristic needs at least 7, so in the example above
				// the result becomes max(7, 6) = 7.
				if (!string.IsNullOrEmpty(MateriaalKarakteristiek))
				{
					neededWidthForCharacteristics = 7f;
				}
				return System.Math.Max(neededWidthForCharacteristics, width);
			}
			set
			{
				// The assigned value goes to the base, but this getter never reads it back and
				// always recomputes.
				base.Width = value;
			}
		}

		[Browsable(false), XmlIgnore]
		public float GeleiderKleurenRenderStart
		{
			get
			{
				// Colour rows start at the line itself only for an internal line outside a tube
				// with no material characteristic; otherwise they start 4 units above.
				if (m_plaatsing == LeidingPlaatsing.Intern && m_inBuis != JaNee.Ja && string.IsNullOrEmpty(m_materiaalKarakteristiek))
				{
					return 0f;
				}
				return -4f;
			}
		}

		[Browsable(false), XmlIgnore]
		public float GeleiderKleurenDeltaY
		{
			get { return 3f; }
		}

		internal override WorldAreaMargin WorldMargin
		{
			get
			{
				var margin = base.WorldMargin;
				if (m_geleiderKleuren != null)
				{
					// Each colour row stacks GeleiderKleurenDeltaY further up. With start -4, 3
					// colours and Height 10: topNeeded = -4 - 9 = -13, min(-5, -13) = -13, so Top
					// = -5 - (-13) = 8.
					var topNeeded = GeleiderKleurenRenderStart - m_geleiderKleuren.Count * GeleiderKleurenDeltaY;
					topNeeded = System.Math.Min(-Height / 2, topNeeded);
					margin.Top = -Height / 2 - topNeeded;
				}
				if (!string.IsNullOrEmpty(MateriaalKarakteristiek) && GeleidersAanduiding == GeleidersAanduiding.LijnMetCijfer && AantalGeleiders > 0)
				{
					// For LijnMetCijfer with a characteristic, the top must reach 8.5 above
					// centre. With Height 10 this is -5 + 8.5 = 3.5, and it only raises Top if it
					// is larger than the current margin.
					var y = -Height / 2f - -8.5f;
					margin.Top = System.Math.Max(margin.Top, y);
				}
				if (LengteSchema != 0.0m && !string.IsNullOrEmpty(BuildLeidingCharacteristicsText()))
				{
					// Reserves 2 extra units at the bottom only when a schema length is set and
					// there is characteristics text to show with it.
					margin.Bottom += 2f;
				}
				return margin;
			}
		}
		#endregion

		#region Methods
		public IEnumerable<TextPart> BuildLeidingCharacteristicsTextParts()
		{
			// Tracks whether an earlier part was emitted, so each later part gets exactly one
			// leading space as separator.
			var any = false;
			if (!string.IsNullOrEmpty(GeleiderType))
			{
				any = true;
				yield return new TextPart(GeleiderType, false);
			}
			if (!string.IsNullOrEmpty(Brandklasse))
			{
				var sb = new StringBuilder();
				if (any)
				{
					sb.Append(' ');
				}
				any = true;
				// When the upper-cased fire class ends with the loaded suffix and is longer than
				// two characters, its last two characters are yielded as a separate part flagged
				// true. The part with the rest keeps its leading space.
				if (Brandklasse.Length > 2 && Brandklasse.ToUpper().EndsWith(ResourceStringLoader.GetString(12659456)))
				{
					sb.Append(Brandklasse, 0, Brandklasse.Length - 2);
					yield return new TextPart(sb.ToString(), false);
					yield return new TextPart(Brandklasse.Substring(Brandklasse.Length - 2), true);
				}
				else
				{
					sb.Append(Brandklasse);
					yield return new TextPart(sb.ToString(), false);
				}
			}
			// With a count shown as text, the format is count, then G when a protective conductor
			// is present or x otherwise, then the cross-section. For example, 3 and "2,5" give
			// "3G2,5" or "3x2,5".
			if (AantalGeleiders > 0 && this.GeleidersAanduiding == GeleidersAanduiding.Tekst && !string.IsNullOrEmpty(GeleiderDoorsnede))
			{
				var sb = new StringBuilder();
				if (any)
				{
					sb.Append(' ');
				}
				any = true;
				sb.Append(AantalGeleiders);
				if (m_beschermingsgeleider == JaNee.Ja)
				{
					sb.Append('G');
				}
				else
				{
					sb.Append('x');
				}
				sb.Append(GeleiderDoorsnede);
				yield return new TextPart(sb.ToString(), false);
			}
			else if (!string.IsNullOrEmpty(GeleiderDoorsnede))
			{
				var sb = new StringBuilder();
				if (any)
				{
					sb.Append(' ');
				}
				any = true;
				sb.Append(GeleiderDoorsnede);
				yield return new TextPart(sb.ToString(), false);
			}
		}

		public string BuildLeidingCharacteristicsText()
		{
			var sb = new StringBuilder();
			foreach (var part in BuildLeidingCharacteristicsTextParts())
			{
				sb.Append(part.Text);
			}
			// Joins the parts with no extra separator and trims, so an empty or null result check
			// means no part was produced.
			return sb.ToString().Trim();
		}

		public float CalculateNeededWidthForLines()
		{
			// One unit per conductor, plus one each for the protective and neutral conductors when
			// set to Ja. For example, 4 conductors with both set gives 6.
			var widthPerLine = 1f;
			return m_aantalGeleiders * widthPerLine + (m_beschermingsgeleider == JaNee.Ja ? widthPerLine : 0) + (m_nulgeleider == JaNee.Ja ? widthPerLine : 0);
		}

		/// <summary>
		/// Compares nine fields by value: count, protective conductor, cross-section, indication,
		/// type, fire class, tube, neutral and placement. Colours, material characteristic and both
		/// lengths do not affect the result, and any non-Leiding node gives false.
		/// </summary>
		public override bool IsSameThing(Node other)
		{
			var otherLeiding = other as Leiding;
			if (otherLeiding == null) return false;
			if (m_aantalGeleiders != otherLeiding.m_aantalGeleiders) return false;
			if (m_beschermingsgeleider != otherLeiding.m_beschermingsgeleider) return false;
			if (m_geleiderDoorsnede != otherLeiding.m_geleiderDoorsnede) return false;
			if (m_geleidersAanduiding != otherLeiding.m_geleidersAanduiding) return false;
			if (m_geleiderType != otherLeiding.m_geleiderType) return false;
			if (m_brandklasse != otherLeiding.m_brandklasse) return false;
			if (m_inBuis != otherLeiding.m_inBuis) return false;
			if (m_nulgeleider != otherLeiding.m_nulgeleider) return false;
			if (m_plaatsing != otherLeiding.m_plaatsing) return false;
			return true;
		}
		#endregion
	}
}
