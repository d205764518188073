/*
 * Defines a fire detector plan element whose four editable values live in private fields and
 * change only through property setters that record an undo step with SetPropertyAndRecord. Each
 * undo delegate reapplies a value through the same public property. The values are written as XML
 * attributes and under fixed protobuf field numbers. GetTextOffset derives label margins from the
 * current width and the type, and IsSameThing compares detectors by type and address.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

#pragma warning disable SA1600 // Elements should be documented
namespace Valdator.Ixdevik.Model;

/// <summary>
/// Fire detector. Protobuf fields 15001 to 15004. Rookdetector is the default type.
/// </summary>
[Serializable]
[ProtoContract]
public class Branddetector : Node, IAantal, IDomotica
{
	private string m_adres;
	/// <summary>
	/// These field initializers match the DefaultValue attributes, Rookdetector, Input and 1, so a
	/// new detector starts at the values its properties declare as default.
	/// </summary>
	private BranddetectorType m_type = BranddetectorType.Rookdetector;
	private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;
	private int m_aantal = 1;

	public Branddetector()
	{
		// Default symbol size, 6 wide and 12 high; GetTextOffset reads Width, so resizing the
		// symbol also changes its label margins.
		Width = 6f;
		Height = 12f;
	}

	[DefaultValue(BranddetectorType.Rookdetector)]
	[XmlAttribute]
	[ProtoMember(15001)]
	[LocalizedCategory("Text.Model.Branddetector")]
	[TranslatedDisplayName("Text.Model.Type")]
	public BranddetectorType Type
	{
		get
		{
			return m_type;
		}
		set
		{
			this.SetPropertyAndRecord(this, ref m_type, value, delegate(Branddetector t, BranddetectorType p)
			{
				t.Type = p;
			}, "Prop.Type");
		}
	}

	[XmlAttribute]
	[ProtoMember(15002)]
	[LocalizedCategory("Text.Model.Branddetector")]
	[TranslatedDisplayName("Text.Model.Adres")]
	public string Adres
	{
		get
		{
			return m_adres;
		}
		set
		{
			// Null and empty addresses are accepted here, and IsSameThing treats an empty address
			// on the other node as matching any address.
			this.SetPropertyAndRecord(this, ref m_adres, value, delegate(Branddetector t, string p)
			{
				t.Adres = p;
			}, "Prop.Adres");
		}
	}

	[DefaultValue(DomoticaFunctie.Input)]
	[XmlAttribute]
	[ProtoMember(15003)]
	[LocalizedCategory("Text.Model.Branddetector")]
	[TranslatedDisplayName("Text.Model.DomoticaFunctie")]
	public DomoticaFunctie DomoticaFunctie
	{
		get
		{
			return m_domoticaFunctie;
		}
		set
		{
			this.SetPropertyAndRecord(this, ref m_domoticaFunctie, value, delegate(Branddetector t, DomoticaFunctie p)
			{
				t.DomoticaFunctie = p;
			}, "Prop.DomoticaFunctie");
		}
	}

	[DefaultValue(1)]
	[XmlAttribute]
	[TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
	[ProtoMember(15004)]
	[LocalizedCategory("Text.Model.Branddetector")]
	[TranslatedDisplayName("Text.Model.Aantal")]
	public int Aantal
	{
		get
		{
			return m_aantal;
		}
		set
		{
			// Counts below 1 are ignored without error.
			if (value >= 1)
			{
				this.SetPropertyAndRecord(this, ref m_aantal, value, delegate(Branddetector t, int p)
				{
					t.Aantal = p;
				}, "Prop.Aantal");
			}
		}
	}

	public override Offset GetTextOffset(float? rotation)
	{
		// The horizontal margin follows the width: the default width 6 gives 3.5. Straaldetector
		// gets a taller vertical margin, 4.5 instead of 3.5.
		float num = Width / 2f + 0.5f;
		float num2;
		if (m_type == BranddetectorType.Straaldetector)
		{
			num2 = 4.5f;
		}
		else
		{
			num2 = 3.5f;
		}
		return new Offset(num, num2, num, num2);
	}

	public override bool IsSameThing(Node other)
	{
		// A node that is not a Branddetector, including null, never matches.
		if (!(other is Branddetector branddetector))
		{
			return false;
		}
		// Both the type and the address must match, and an empty address on the other node matches
		// any address.
		if ((string.IsNullOrEmpty(branddetector.m_adres) || m_adres == branddetector.m_adres) && m_type == branddetector.m_type)
		{
			return true;
		}
		return false;
	}
}
