/*
 * Defines a fuse node with a rated current, a current unit, a pole count, a phase and a free-text
 * type. GetText builds the label from these values. WorldMargin uses that label to add bottom
 * space: one step for one line, two steps for two. The setters whose values can change whether the
 * label is empty or has two lines invalidate the world area, so the margin is recomputed.
 * IsSameThing requires all five values to match exactly.
 */
namespace Valdator.Ixdevik.Model
{
	using Valdator.Globalization;
	using Valdator.Ixdevik.Properties;
	using System.Text;

	using Valdator;
	/// <summary>
	/// Deze klasse vertegenwoordigt een smeltveiligheid.
	/// </summary>
	[System.Serializable]
	[ProtoBuf.ProtoContract]
	public class Smeltveiligheid : Node
	{
		private int m_nominaleStroomsterkte = 0;
		private StroomEenheid m_stroomsterkteEenheid = StroomEenheid.A;
		private Polen m_polen = Polen.NietGespecifieerd;
		private string m_fase;
		private string m_type;

		public Smeltveiligheid()
		{
			// The width is copied from a freshly constructed AutomatischeSchakelaar, so both node
			// kinds share one width. Height is not set here.
			Width = new AutomatischeSchakelaar().Width;
		}

		/// <summary>
		/// De nominale stroomsterkte.
		/// </summary>
		[GlobalCategory("Text.Model.Smeltveiligheid")]
		[GlobalDisplayName("Text.Model.NominaleStroomsterkte")]
		[System.ComponentModel.DefaultValue(0)]
		[System.Xml.Serialization.XmlAttribute, ProtoBuf.ProtoMember(42001)]
		public int NominaleStroomsterkte
		{
			get { return m_nominaleStroomsterkte; }
			set
			{
				if (UndoEngine.SetPropertyAndRecord(this, ref m_nominaleStroomsterkte, value, (a, b) => a.NominaleStroomsterkte = b))
				{
					// The world area is invalidated because this value decides whether GetText has
					// an amperage part, and WorldMargin depends on that.
					InvalidateWorldArea();
					OnPropertyChanged("NominaleStroomsterkte");
				}
			}
		}
		/// <summary>
		/// De eenheid van stroomsterkte.
		/// </summary>
		[GlobalCategory("Text.Model.Smeltveiligheid")]
		[GlobalDisplayName("Text.Model.StroomsterkteEenheid")]
		[System.ComponentModel.DefaultValue(StroomEenheid.A)]
		[System.Xml.Serialization.XmlAttribute, ProtoBuf.ProtoMember(42002)]
		public StroomEenheid StroomsterkteEenheid
		{
			get { return m_stroomsterkteEenheid; }
			// No invalidation is needed here. The unit only appears next to an existing amperage,
			// so changing it never changes whether the label is empty or has two lines.
			set { SetPropertyAndRecord(this, ref m_stroomsterkteEenheid, value, (a, b) => a.StroomsterkteEenheid = b); }
		}

		/// <summary>
		/// Aantal polen.
		/// </summary>
		[GlobalCategory("Text.Model.Smeltveiligheid")]
		[GlobalDisplayName("Text.Model.AantalPolen")]
		[System.ComponentModel.DefaultValue(Polen.NietGespecifieerd)]
		[System.Xml.Serialization.XmlAttribute, ProtoBuf.ProtoMember(42003)]
		public Polen AantalPolen
		{
			get { return m_polen; }
			set
			{
				if (UndoEngine.SetPropertyAndRecord(this, ref m_polen, value, (a, b) => a.AantalPolen = b))
				{
					InvalidateWorldArea();
					OnPropertyChanged("AantalPolen");
				}
			}
		}

		/// <summary>
		/// Het soort beveiliging.
		/// </summary>
		[GlobalCategory("Text.Model.Smeltveiligheid")]
		[GlobalDisplayName("Text.Model.Type")]
		[System.Xml.Serialization.XmlAttribute, ProtoBuf.ProtoMember(42004)]
		public string Type
		{
			get { return m_type; }
			set
			{
				if (UndoEngine.SetPropertyAndRecord(this, ref m_type, value, (a, b) => a.Type = b))
				{
					InvalidateWorldArea();
					OnPropertyChanged("Type");
				}
			}
		}

		/// <summary>
		/// Fase.
		/// </summary>
		[GlobalCategory("Text.Model.Kring")]
		[GlobalDisplayName("Text.Model.Fase")]
		[System.Xml.Serialization.XmlAttribute, ProtoBuf.ProtoMember(42005)]
		[System.ComponentModel.TypeConverter(typeof(StringChoiceConverter))]
		public string Fase
		{
			get { return m_fase; }
			set { SetPropertyAndRecord(this, ref m_fase, value, (a, b) => a.Fase = b); }
		}


		/// <summary>
		/// Gets the text.
		/// </summary>
		/// <returns>Gets the text.</returns>
		public string GetText()
		{
			var typeBuilder = new StringBuilder();

			if (!string.IsNullOrEmpty(m_type))
				typeBuilder.Append(m_type);

			var amperageBuilder = new StringBuilder();
			if (m_polen != Polen.NietGespecifieerd)
			{
				// Appends the enum's numeric value followed by 'P'. An enum value of 2 gives "2P".
				// NietGespecifieerd leaves this part out.
				amperageBuilder.Append((int)m_polen);
				amperageBuilder.Append('P');
			}

			// Zero or negative currents add nothing. The unit is appended through its enum
			// ToString, so the default unit gives "16A" for 16.
			if (NominaleStroomsterkte > 0)
			{
				if (amperageBuilder.Length > 0)
					amperageBuilder.Append(' ');

				amperageBuilder.Append(m_nominaleStroomsterkte);
				amperageBuilder.Append(this.m_stroomsterkteEenheid);
			}

			var textBuilder = new StringBuilder();
			textBuilder.Append(typeBuilder);

			// The line break goes in only when both parts are non-empty. Type "gG", a pole value
			// of 2 and 16 A give "gG", a newline, then "2P 16A". Empty values give "".
			if (textBuilder.Length > 0 && amperageBuilder.Length > 0)
				textBuilder.Append(System.Environment.NewLine);

			textBuilder.Append(amperageBuilder);

			return textBuilder.ToString();
		}

		internal override WorldAreaMargin WorldMargin
		{
			get
			{
				var margin = base.WorldMargin;

				var text = GetText();
				if (!string.IsNullOrEmpty(text))
				{
					// A non-empty label adds 2 to the bottom margin, and a second line adds
					// another 2, for a total of 4.
					margin.Bottom += 2;

					if (text.Contains(System.Environment.NewLine))
					{
						margin.Bottom += 2;
					}
				}

				return margin;
			}
		}



		#region Schema
		/// <summary>
		/// Determines whether the specified node is same thing.
		/// </summary>
		/// <param name="other">other</param>
		/// <returns>true if same thing</returns>
		public override bool IsSameThing(Node other)
		{
			var otherSmeltveiligheid = other as Smeltveiligheid;
			if (otherSmeltveiligheid == null)
				return false;

			// Strings are compared with ==, so a null phase or type does not match an empty one.
			return this.m_fase == otherSmeltveiligheid.m_fase &&
				this.m_nominaleStroomsterkte == otherSmeltveiligheid.m_nominaleStroomsterkte &&
				this.m_polen == otherSmeltveiligheid.m_polen &&
				this.m_stroomsterkteEenheid == otherSmeltveiligheid.m_stroomsterkteEenheid &&
				this.m_type == otherSmeltveiligheid.m_type;
		}
		#endregion

	}
}
