/*
 * Models a security contact on the drawing, with a contact type, an address, a domotica function
 * and a count. Each setter passes the new value, a delegate that sets it again through the same
 * setter, and a property key to SetPropertyAndRecord. GetTextOffset picks fixed text margins from
 * the contact type alone. IsSameThing matches another contact of the same type whose address is
 * empty or equal to this one. Protobuf tags 11001 to 11004 and XML attributes carry the stored
 * properties.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

#pragma warning disable SA1600 // Elements should be documented
namespace Valdator.Ixdevik.Model;

[Serializable]
[ProtoContract]
public class Beveiligingscontact : Node, IAantal, IDomotica
{
	private BeveiligingscontactType m_type;
	private string m_adres;
	/// <summary>
	/// Starts as Input to match the DefaultValue attribute on DomoticaFunctie, so a value that is
	/// left out when saving reads back the same.
	/// </summary>
	private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;
	/// <summary>
	/// Starts at 1, which matches both DefaultValue(1) and the lower bound that the Aantal setter
	/// enforces.
	/// </summary>
	private int m_aantal = 1;

	public Beveiligingscontact()
	{
		// Fixed symbol size of 5 wide by 12 high. GetTextOffset does not read it.
		Width = 5f;
		Height = 12f;
	}

	[DefaultValue(BeveiligingscontactType.Magneetcontact)]
	[XmlAttribute]
	[ProtoMember(11001)]
	[LocalizedCategory("Text.Model.Beveiligingscontact")]
	[TranslatedDisplayName("Text.Model.Type")]
	public BeveiligingscontactType Type
	{
		get
		{
			return m_type;
		}
		set
		{
			this.SetPropertyAndRecord(this, ref m_type, value, delegate(Beveiligingscontact t, BeveiligingscontactType p)
			{
				t.Type = p;
			}, "Prop.Type");
		}
	}

	[XmlAttribute]
	[ProtoMember(11002)]
	[LocalizedCategory("Text.Model.Beveiligingscontact")]
	[TranslatedDisplayName("Text.Model.Adres")]
	public string Adres
	{
		get
		{
			return m_adres;
		}
		set
		{
			this.SetPropertyAndRecord(this, ref m_adres, value, delegate(Beveiligingscontact t, string p)
			{
				t.Adres = p;
			}, "Prop.Adres");
		}
	}

	[DefaultValue(DomoticaFunctie.Input)]
	[XmlAttribute]
	[ProtoMember(11003)]
	[LocalizedCategory("Text.Model.Beveiligingscontact")]
	[TranslatedDisplayName("Text.Model.DomoticaFunctie")]
	public DomoticaFunctie DomoticaFunctie
	{
		get
		{
			return m_domoticaFunctie;
		}
		set
		{
			this.SetPropertyAndRecord(this, ref m_domoticaFunctie, value, delegate(Beveiligingscontact t, DomoticaFunctie p)
			{
				t.DomoticaFunctie = p;
			}, "Prop.DomoticaFunctie");
		}
	}

	[DefaultValue(1)]
	[XmlAttribute]
	[TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
	[ProtoMember(11004)]
	[LocalizedCategory("Text.Model.Beveiligingscontact")]
	[TranslatedDisplayName("Text.Model.Aantal")]
	public int Aantal
	{
		get
		{
			return m_aantal;
		}
		set
		{
			// Values below 1 are dropped without an error, so the count never falls under 1.
			// Setting 0 or -3 leaves the old value in place.
			if (value >= 1)
			{
				this.SetPropertyAndRecord(this, ref m_aantal, value, delegate(Beveiligingscontact t, int p)
				{
					t.Aantal = p;
				}, "Prop.Aantal");
			}
		}
	}

	public override Offset GetTextOffset(float? rotation)
	{
		// The rotation argument is not used here; only the contact type matters. Magneetcontact,
		// the default type, and any type not listed fall to the last arm and get 2.5 on all four
		// sides.
		return m_type switch
		{
			BeveiligingscontactType.Afneemcontact => new Offset(1.5f, 3.5f, 1.5f, 1.5f), 
			BeveiligingscontactType.Drukmat => new Offset(3.5f, 2.5f, 3.5f, 2.5f), 
			BeveiligingscontactType.MechanischContact => new Offset(3f, 3f, 3f, 3f), 
			BeveiligingscontactType.Schootcontact => new Offset(2f, 3.5f, 2f, 3.5f), 
			_ => new Offset(2.5f, 2.5f, 2.5f, 2.5f), 
		};
	}

	public override bool IsSameThing(Node other)
	{
		if (!(other is Beveiligingscontact beveiligingscontact))
		{
			return false;
		}
		// The address test is one-sided. If this contact has "A1" and the other has an empty
		// address, they match. If this one is empty and the other has "A1", they do not. Aantal
		// and DomoticaFunctie are not compared.
		if ((string.IsNullOrEmpty(beveiligingscontact.m_adres) || m_adres == beveiligingscontact.m_adres) && m_type == beveiligingscontact.m_type)
		{
			return true;
		}
		return false;
	}

	public override FlipMode FlipWhenMirrored => FlipMode.FlipOrthogonal;
}
