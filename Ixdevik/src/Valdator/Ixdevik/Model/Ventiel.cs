/*
 * A valve node with a domotica address, a count, a domotica function and a label text. Every
 * property setter goes through SetPropertyAndRecord. IsSameThing decides whether two valves count
 * as the same item by comparing address and text.
 */
using System;
using System.Xml.Serialization;

using Valdator;
using Valdator.Math;
using System.ComponentModel;
using Valdator.Ixdevik.Converters;
using ProtoBuf;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model
{
	[Serializable]
	[ProtoContract]
	public class Ventiel : Node, IDomotica, IAantal
	{
		public Ventiel()
		{
			// Default symbol size is 8 by 10.
			Width = 8;
			Height = 10;
		}

		string m_adres;

		[GlobalCategory("Text.Model.Ventiel")]
		[GlobalDisplayName("Text.Model.Adres")]
		[XmlAttribute()]
		[ProtoMember(51001)]
		public string Adres { get => m_adres; set => this.SetPropertyAndRecord(ref m_adres, value, (@this, v) => @this.Adres = v); }

		int m_aantal = 1;

		[GlobalCategory("Text.Model.Ventiel")]
		[GlobalDisplayName("Text.Model.Aantal")]
		[DefaultValue(1)]
		[XmlAttribute()]
		[TypeConverter(typeof(EmptyIs1IntConverter))]
		[ProtoMember(51002)]
		public int Aantal
		{
			get => m_aantal;
			set
			{
				// A value of 0 or -3 is ignored and the old count is kept, so the count is always
				// at least 1.
				if (value < 1) // Gezien Converter.
					return;
				this.SetPropertyAndRecord(ref m_aantal, value, (@this, v) => @this.Aantal = v); // Nooit negatief en nooit 0.
			}
		}

		DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;

		[GlobalCategory("Text.Model.Ventiel")]
		[GlobalDisplayName("Text.Model.DomoticaFunctie")]
		[DefaultValue(DomoticaFunctie.Output)]
		[XmlAttribute()]
		[ProtoMember(51003)]
		public DomoticaFunctie DomoticaFunctie { get => m_domoticaFunctie; set => this.SetPropertyAndRecord(ref m_domoticaFunctie, value, (@this, v) => @this.DomoticaFunctie = v); }

		string m_tekst = "M";

		[GlobalCategory("Text.Model.Ventiel")]
		[GlobalDisplayName("Text.Model.Tekst")]
		[XmlAttribute()]
		[DefaultValue("M")]
		[ProtoMember(51004)]
		public string Tekst { get => m_tekst; set => this.SetPropertyAndRecord(ref m_tekst, value, (@this, v) => @this.Tekst = v); }

		public override bool IsSameThing(Node other)
		{
			if (other is not Ventiel v)
				return false;
			// Only the other node's address acts as a wildcard. If this one has "A1" and the other
			// has none, with both texts "M", the result is true. If this one has no address and
			// the other has "A1", the result is false. Texts must always match exactly.
			return (string.IsNullOrEmpty(v.m_adres) || this.m_adres == v.m_adres) && this.m_tekst == v.m_tekst;
		}

		/// <summary>
		/// The same fixed text offsets apply whatever the rotation.
		/// </summary>
		public override Offset GetTextOffset(float? rotation)
		{
			return new Offset(4.5f, 2.5f, 4.5f, 5.5f);
		}
	}
}
