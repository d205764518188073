/*
 * A heater node, 15 by 9, with a domotica address and function and two yes/no options: Accumulatie
 * and Ventilator. Its setters record changes through SetPropertyAndRecord. When mirrored it flips
 * parallel. IsSameThing compares the address and both options.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model
{
	[Serializable]
	[ProtoContract]
	public class Verwarmingstoestel : Node, IDomotica
	{
		public Verwarmingstoestel()
		{
			Width = 15;
			Height = 9;
		}

		string m_adres;

		[GlobalCategory("Text.Model.Verwarmingstoestel")]
		[GlobalDisplayName("Text.Model.Adres")]
		[XmlAttribute]
		[ProtoMember(54001)]
		public string Adres { get => m_adres; set => this.SetPropertyAndRecord(ref m_adres, value, (@this, v) => @this.Adres = v); }

		DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;

		[GlobalCategory("Text.Model.Verwarmingstoestel")]
		[GlobalDisplayName("Text.Model.DomoticaFunctie")]
		[DefaultValue(DomoticaFunctie.Output)]
		[XmlAttribute()]
		[ProtoMember(54002)]
		public DomoticaFunctie DomoticaFunctie { get => m_domoticaFunctie; set => this.SetPropertyAndRecord(ref m_domoticaFunctie, value, (@this, v) => @this.DomoticaFunctie = v); }

		JaNee m_accumulatie;

		[GlobalCategory("Text.Model.Verwarmingstoestel")]
		[GlobalDisplayName("Text.Model.Accumulatie")]
		[XmlAttribute]
		[DefaultValue(JaNee.Nee)]
		[ProtoMember(54003)]
		public JaNee Accumulatie { get => m_accumulatie; set => this.SetPropertyAndRecord(ref m_accumulatie, value, (@this, v) => @this.Accumulatie = v); }

		JaNee m_ventilator;

		[GlobalCategory("Text.Model.Verwarmingstoestel")]
		[GlobalDisplayName("Text.Model.Ventilator")]
		[XmlAttribute]
		[DefaultValue(JaNee.Nee)]
		[ProtoMember(54004)]
		public JaNee Ventilator { get => m_ventilator; set => this.SetPropertyAndRecord(ref m_ventilator, value, (@this, v) => @this.Ventilator = v); }

		public override FlipMode FlipWhenMirrored => FlipMode.FlipParallel;

		public override bool IsSameThing(Node other)
		{
			if (other is not Verwarmingstoestel v)
				return false;
			// An empty address on the other node matches any address. Both yes/no options must
			// also be equal. For example, this node has "B2", the other has none, and both have
			// Accumulatie Ja and Ventilator Nee: the result is true.
			return (string.IsNullOrEmpty(v.m_adres) || this.m_adres == v.m_adres) && this.m_accumulatie == v.m_accumulatie && this.m_ventilator == v.m_ventilator;
		}
	}
}
