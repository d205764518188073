/*
 * Models an active motion detector that has only an address, a domotica function and a count, with
 * Protobuf tags 13001 to 13003. Its setters follow the same SetPropertyAndRecord pattern. Text
 * margins come from the symbol size rather than from a table. IsSameThing compares addresses only.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model;

[Serializable]
[ProtoContract]
public class BewegingsdetectorActief : Node, IAantal, IDomotica
{
	private string m_adres;

	private int m_aantal = 1;

	private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;

	public BewegingsdetectorActief()
	{
		// The symbol is wider than it is tall, at 15 by 6. GetTextOffset derives its margins from
		// these numbers.
		Width = 15f;
		Height = 6f;
	}

	[XmlAttribute]
	[ProtoMember(13001)]
	[LocalizedCategory("Text.Model.BewegingsdetectorActief")]
	[TranslatedDisplayName("Text.Model.Adres")]
	public string Adres
	{
		get
		{
			return m_adres;
		}
		set
		{
			this.SetPropertyAndRecord(this, ref m_adres, value, delegate(BewegingsdetectorActief t, string p)
			{
				t.Adres = p;
			}, "Prop.Adres");
		}
	}

	[DefaultValue(DomoticaFunctie.Input)]
	[XmlAttribute]
	[ProtoMember(13002)]
	[LocalizedCategory("Text.Model.BewegingsdetectorActief")]
	[TranslatedDisplayName("Text.Model.DomoticaFunctie")]
	public DomoticaFunctie DomoticaFunctie
	{
		get
		{
			return m_domoticaFunctie;
		}
		set
		{
			this.SetPropertyAndRecord(this, ref m_domoticaFunctie, value, delegate(BewegingsdetectorActief t, DomoticaFunctie p)
			{
				t.DomoticaFunctie = p;
			}, "Prop.DomoticaFunctie");
		}
	}

	[DefaultValue(1)]
	[XmlAttribute]
	[TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
	[ProtoMember(13003)]
	[LocalizedCategory("Text.Model.BewegingsdetectorActief")]
	[TranslatedDisplayName("Text.Model.Aantal")]
	public int Aantal
	{
		get
		{
			return m_aantal;
		}
		set
		{
			if (value >= 1)
			{
				this.SetPropertyAndRecord(this, ref m_aantal, value, delegate(BewegingsdetectorActief t, int p)
				{
					t.Aantal = p;
				}, "Prop.Aantal");
			}
		}
	}

	public override Offset GetTextOffset(float? rotation)
	{
		// The rotation argument is ignored. With the default 15 by 6 size, the horizontal margin
		// is 15/2 + 0.5 = 8 and the vertical margin is 6/2 - 2 = 1. Changing Width or Height moves
		// the text with the symbol.
		float num = Width / 2f + 0.5f;
		float num2 = Height / 2f - 2f;
		return new Offset(num, num2, num, num2);
	}

	public override FlipMode FlipWhenMirrored => FlipMode.FlipParallel;

	public override bool IsSameThing(Node other)
	{
		if (!(other is BewegingsdetectorActief bewegingsdetectorActief))
		{
			return false;
		}
		// This type has no other fields to compare, so any other active detector with an empty
		// address counts as the same thing. The test is one-sided: an empty address here does not
		// match a filled one on the other node.
		if (string.IsNullOrEmpty(bewegingsdetectorActief.m_adres) || m_adres == bewegingsdetectorActief.m_adres)
		{
			return true;
		}
		return false;
	}
}
