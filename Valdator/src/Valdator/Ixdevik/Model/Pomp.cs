/*
 * Represents a pump node with an address, a domotica function and a count, all serialized as XML
 * attributes and protobuf members. The Aantal setter writes through UndoEngine.TrySetValue and,
 * only when that reports a change, invalidates the world area and raises a change notification,
 * because the count feeds the top margin in WorldAreaMargin.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model
{
	[Serializable]
	[ProtoBuf.ProtoContract]
	public class Pomp : Node, IDomotica, IAantal
	{
		public Pomp()
		{
			Width = 5f;
			Height = 5f;
		}

		string m_adres;
		[XmlAttribute]
		[ProtoBuf.ProtoMember(38001)]
		[LocalizedCategory("Text.Model.Pomp")]
		[TranslatedDisplayName("Text.Model.Adres")]
		public string Adres
		{
			get { return m_adres; }
			set
			{
				SetPropertyAndRecord(this, ref m_adres, value, (t, p) => t.Adres = p, nameof(Adres));
			}
		}

		DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;
		[DefaultValue(DomoticaFunctie.Output)]
		[XmlAttribute]
		[ProtoBuf.ProtoMember(38002)]
		[LocalizedCategory("Text.Model.Pomp")]
		[TranslatedDisplayName("Text.Model.DomoticaFunctie")]
		public DomoticaFunctie DomoticaFunctie
		{
			get { return m_domoticaFunctie; }
			set
			{
				SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (t, p) => t.DomoticaFunctie = p, nameof(DomoticaFunctie));
			}
		}

		int m_aantal = 1;
		[DefaultValue(1)]
		[XmlAttribute]
		[TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
		[ProtoBuf.ProtoMember(38003)]
		[LocalizedCategory("Text.Model.Pomp")]
		[TranslatedDisplayName("Text.Model.Aantal")]
		public int Aantal
		{
			get { return m_aantal; }
			set
			{
				// Counts below 1 are dropped silently, so setting 0 or -2 leaves the previous
				// count in place and Aantal stays at least 1.
				if (value < 1)
					return;

				if (UndoEngine.TrySetValue(this, ref m_aantal, value, (t, p) => t.Aantal = p))
				{
					InvalidateWorldArea();
					OnPropertyChanged(nameof(Aantal));
				}
			}
		}

		/// <summary>
		/// Extends the top margin by 3 px when Aantal &gt; 1, so the count label
		/// and the address label above the pump don't overlap.
		/// </summary>
		internal override WorldAreaMargin WorldAreaMargin
		{
			get
			{
				var m = base.WorldAreaMargin;
				if (m_aantal > 1)
					m.Top += 3f;
				return m;
			}
		}

		public override bool IsSameThing(Node other)
		{
			var otherPomp = other as Pomp;
			if (otherPomp == null)
				return false;
			// Only the other pump's address acts as a wildcard, so "A1" compared against "" is
			// true while "" compared against "A1" is false.
			return string.IsNullOrEmpty(otherPomp.m_adres) || m_adres == otherPomp.m_adres;
		}
	}
}
