/*
 * Models a boiler with an address, a domotica function and a yes/no accumulation flag, with
 * Protobuf tags 14001 to 14003. Its setters follow the same SetPropertyAndRecord pattern as the
 * other nodes. It has no text offset or flip override of its own.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

#pragma warning disable SA1600 // Elements should be documented
namespace Valdator.Ixdevik.Model;

[Serializable]
[ProtoContract]
public class Boiler : Node, IDomotica
{
	private string m_adres;
	private JaNee m_accumulatie;
	/// <summary>
	/// Starts as Output, where the sensor nodes start as Input. It matches the DefaultValue
	/// attribute on DomoticaFunctie.
	/// </summary>
	private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;

	public Boiler()
	{
		Width = 6f;
		// Fixed square symbol, 6 by 6.
		Height = 6f;
	}

	[XmlAttribute]
	[ProtoMember(14001)]
	[LocalizedCategory("Text.Model.Boiler")]
	[TranslatedDisplayName("Text.Model.Adres")]
	public string Adres
	{
		get
		{
			return m_adres;
		}
		set
		{
			this.SetPropertyAndRecord(this, ref m_adres, value, delegate(Boiler t, string p)
			{
				t.Adres = p;
			}, "Prop.Adres");
		}
	}

	[DefaultValue(DomoticaFunctie.Output)]
	[XmlAttribute]
	[ProtoMember(14002)]
	[LocalizedCategory("Text.Model.Boiler")]
	[TranslatedDisplayName("Text.Model.DomoticaFunctie")]
	public DomoticaFunctie DomoticaFunctie
	{
		get
		{
			return m_domoticaFunctie;
		}
		set
		{
			this.SetPropertyAndRecord(this, ref m_domoticaFunctie, value, delegate(Boiler t, DomoticaFunctie p)
			{
				t.DomoticaFunctie = p;
			}, "Prop.DomoticaFunctie");
		}
	}

	[XmlAttribute]
	[DefaultValue(JaNee.Nee)]
	[ProtoMember(14003)]
	[LocalizedCategory("Text.Model.Boiler")]
	[TranslatedDisplayName("Text.Model.Accumulatie")]
	public JaNee Accumulatie
	{
		get
		{
			return m_accumulatie;
		}
		set
		{
			this.SetPropertyAndRecord(this, ref m_accumulatie, value, delegate(Boiler t, JaNee p)
			{
				t.Accumulatie = p;
			}, "Prop.Accumulatie");
		}
	}

	public override bool IsSameThing(Node other)
	{
		if (!(other is Boiler boiler))
		{
			return false;
		}
		// The address test is one-sided, as in the other nodes, and Accumulatie must be equal.
		// DomoticaFunctie is not compared.
		if ((string.IsNullOrEmpty(boiler.m_adres) || m_adres == boiler.m_adres) && m_accumulatie == boiler.m_accumulatie)
		{
			return true;
		}
		return false;
	}
}
