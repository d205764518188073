/*
 * Fuse node with a nominal current, a current unit, a pole count, a type and a phase. GetText
 * builds a one- or two-line label from the type, the poles and the current. WorldAreaMargin grows
 * the bottom margin by that label's line count. The NominaleStroomsterkte, AantalPolen and Type
 * setters use UndoEngine.TrySetValue and, when the value changed, call InvalidateWorldArea and
 * raise PropertyChanged. StroomsterkteEenheid and Fase use SetPropertyAndRecord instead.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using ProtoBuf;
using log4net;

namespace Valdator.Ixdevik.Model
{
	[Serializable]
	[ProtoContract]
	public class Smeltveiligheid : Node
	{
		#region Fields

		int m_nominaleStroomsterkte;
		StroomEenheid m_stroomsterkteEenheid;
		Polen m_polen;
		string m_fase;
		string m_type;

		#endregion

		#region Constructors

		public Smeltveiligheid()
		{
			// A throwaway AutomatischeSchakelaar is built only to copy its width, so both node
			// kinds are drawn at the same width.
			Width = new AutomatischeSchakelaar().Width;
		}

		#endregion

		#region Properties

		[DefaultValue(0)]
		[XmlAttribute]
		[LocalizedCategory("Text.Model.Smeltveiligheid")]
		[TranslatedDisplayName("Text.Model.NominaleStroomsterkte")]
		[ProtoMember(42001)]
		public int NominaleStroomsterkte
		{
			get { return m_nominaleStroomsterkte; }
			set
			{
				// InvalidateWorldArea and OnPropertyChanged run only when TrySetValue returns
				// true, which means setting the current value again triggers neither.
				if (UndoEngine.TrySetValue(this, ref m_nominaleStroomsterkte, value, (x, v) => x.NominaleStroomsterkte = v))
				{
					InvalidateWorldArea();
					OnPropertyChanged(nameof(NominaleStroomsterkte));
				}
			}
		}

		[DefaultValue(StroomEenheid.A)]
		[XmlAttribute]
		[LocalizedCategory("Text.Model.Smeltveiligheid")]
		[TranslatedDisplayName("Text.Model.StroomsterkteEenheid")]
		[ProtoMember(42002)]
		public StroomEenheid StroomsterkteEenheid
		{
			get { return m_stroomsterkteEenheid; }
			set
			{
				this.SetPropertyAndRecord(this, ref m_stroomsterkteEenheid, value,
						(t, p) => t.StroomsterkteEenheid = p, nameof(StroomsterkteEenheid)
				);
			}
		}

		[DefaultValue(Polen.NietGespecifieerd)]
		[XmlAttribute]
		[LocalizedCategory("Text.Model.Smeltveiligheid")]
		[TranslatedDisplayName("Text.Model.AantalPolen")]
		[ProtoMember(42003)]
		public Polen AantalPolen
		{
			get { return m_polen; }
			set
			{
				if (UndoEngine.TrySetValue(this, ref m_polen, value, (x, v) => x.AantalPolen = v))
				{
					InvalidateWorldArea();
					OnPropertyChanged(nameof(AantalPolen));
				}
			}
		}

		[XmlAttribute]
		[LocalizedCategory("Text.Model.Smeltveiligheid")]
		[TranslatedDisplayName("Text.Model.Type")]
		[ProtoMember(42004)]
		public string Type
		{
			get { return m_type; }
			set
			{
				if (UndoEngine.TrySetValue(this, ref m_type, value, (x, v) => x.Type = v))
				{
					InvalidateWorldArea();
					OnPropertyChanged(nameof(Type));
				}
			}
		}

		[XmlAttribute]
		[LocalizedCategory("Text.Model.Kring")]
		[TranslatedDisplayName("Text.Model.Fase")]
		[TypeConverter(typeof(StandardValuesStringConverter2))]
		[ProtoMember(42005)]
		public string Fase
		{
			get { return m_fase; }
			set
			{
				this.SetPropertyAndRecord(this, ref m_fase, value,
						(t, p) => t.Fase = p, nameof(Fase)
				);
			}
		}

		#endregion
		#region Functions

		/// <summary>
		/// The first line is the type. The second line is the pole count followed by P, then the
		/// current followed by the unit name. For example, type "gG" with 16 and unit A and
		/// unspecified poles gives "gG", a newline, then "16A".
		/// </summary>
		public string GetText()
		{
			var s1 = new StringBuilder();
			if (!string.IsNullOrEmpty(m_type))
			{
				s1.Append(m_type);
			}
			var s2 = new StringBuilder();
			if (m_polen != Polen.NietGespecifieerd)
			{
				// Appends the numeric value of the Polen enum, not its name.
				s2.Append((int)m_polen);
				s2.Append('P');
			}
			// A current of zero or less leaves out both the number and the unit.
			if (NominaleStroomsterkte > 0)
			{
				if (s2.Length > 0) { s2.Append(' '); }
				s2.Append(m_nominaleStroomsterkte);
				// Appending the enum writes its name, so unit A produces "16A".
				s2.Append(m_stroomsterkteEenheid);
			}

			var sb = new StringBuilder();
			sb.Append(s1);
			// The newline goes in only when both parts are non-empty. With no type, the result is
			// the single second line.
			if (sb.Length > 0 && s2.Length > 0) { sb.Append(Environment.NewLine); }
			sb.Append(s2);
			return sb.ToString();
		}

		#endregion
		#region Overrides

		internal override WorldAreaMargin WorldAreaMargin
		{
			get
			{
				var margin= base.WorldAreaMargin;
				var text = GetText();
				if (!string.IsNullOrEmpty(text))
				{
					// Adds 2 for a one-line label and 4 for a two-line label. An empty label
					// leaves the base margin unchanged.
					margin.Bottom += 2;
					if (text.Contains(Environment.NewLine))
					{
						margin.Bottom += 2;
					}
				}
				return margin;
			}
		}

		#endregion
		#region IsSameThing

		public override bool IsSameThing(Node other)
		{
			var s = other as Smeltveiligheid;
			if (s == null) { return false; }
			// All five fields must be equal. Strings use ordinal ==, so a null Fase does not match
			// an empty one.
			return
				m_fase == s.m_fase &&
				m_nominaleStroomsterkte == s.m_nominaleStroomsterkte &&
				m_polen == s.m_polen &&
				m_stroomsterkteEenheid == s.m_stroomsterkteEenheid &&
				m_type == s.m_type
			;
		}

		#endregion
	}
}
