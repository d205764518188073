/*
 * Models a motion detector with a coverage type and three sensor flags (infrared, ultrasonic,
 * radar), plus an address, a domotica function and a count. Its setters follow the same
 * SetPropertyAndRecord pattern, using Protobuf tags 12001 to 12007. GetTextOffset builds text
 * margins from the type and the sensor flags. Only the Algemeen type looks at rotation, through
 * IsPerfectHorizontalOrVertical. IsSameThing needs the type and all three flags to be equal, plus
 * a one-sided address match.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model;

[Serializable]
[ProtoContract]
public class Bewegingsdetector : Node, IAantal, IDomotica
{
	private JaNee m_ultrasoon;

	private JaNee m_radar;

	private string m_adres;

	/// <summary>
	/// Gespreid and infrared Ja are the starting values, matching the DefaultValue attributes on
	/// Type and Infrarood.
	/// </summary>
	private BewegingsdetectorType m_type = BewegingsdetectorType.Gespreid;

	private JaNee m_infrarood = JaNee.Ja;

	private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;

	private int m_aantal = 1;

	public Bewegingsdetector()
	{
		Width = 8f;
		Height = 12f;
	}

	[DefaultValue(BewegingsdetectorType.Gespreid)]
	[XmlAttribute]
	[ProtoMember(12001)]
	[LocalizedCategory("Text.Model.Bewegingsdetector")]
	[TranslatedDisplayName("Text.Model.Type")]
	public BewegingsdetectorType Type
	{
		get
		{
			return m_type;
		}
		set
		{
			this.SetPropertyAndRecord(this, ref m_type, value, delegate(Bewegingsdetector t, BewegingsdetectorType p)
			{
				t.Type = p;
			}, "Prop.Type");
		}
	}

	[DefaultValue(JaNee.Ja)]
	[XmlAttribute]
	[ProtoMember(12002)]
	[LocalizedCategory("Text.Model.Bewegingsdetector")]
	[TranslatedDisplayName("Text.Model.Infrarood")]
	public JaNee Infrarood
	{
		get
		{
			return m_infrarood;
		}
		set
		{
			this.SetPropertyAndRecord(this, ref m_infrarood, value, delegate(Bewegingsdetector t, JaNee p)
			{
				t.Infrarood = p;
			}, "Prop.Infrarood");
		}
	}

	[DefaultValue(JaNee.Nee)]
	[XmlAttribute]
	[ProtoMember(12003)]
	[LocalizedCategory("Text.Model.Bewegingsdetector")]
	[TranslatedDisplayName("Text.Model.Ultrasoon")]
	public JaNee Ultrasoon
	{
		get
		{
			return m_ultrasoon;
		}
		set
		{
			this.SetPropertyAndRecord(this, ref m_ultrasoon, value, delegate(Bewegingsdetector t, JaNee p)
			{
				t.Ultrasoon = p;
			}, "Prop.Ultrasoon");
		}
	}

	[DefaultValue(JaNee.Nee)]
	[XmlAttribute]
	[ProtoMember(12004)]
	[LocalizedCategory("Text.Model.Bewegingsdetector")]
	[TranslatedDisplayName("Text.Model.Radar")]
	public JaNee Radar
	{
		get
		{
			return m_radar;
		}
		set
		{
			this.SetPropertyAndRecord(this, ref m_radar, value, delegate(Bewegingsdetector t, JaNee p)
			{
				t.Radar = p;
			}, "Prop.Radar");
		}
	}

	[XmlAttribute]
	[ProtoMember(12005)]
	[LocalizedCategory("Text.Model.Bewegingsdetector")]
	[TranslatedDisplayName("Text.Model.Adres")]
	public string Adres
	{
		get
		{
			return m_adres;
		}
		set
		{
			this.SetPropertyAndRecord(this, ref m_adres, value, delegate(Bewegingsdetector t, string p)
			{
				t.Adres = p;
			}, "Prop.Adres");
		}
	}

	[DefaultValue(DomoticaFunctie.Input)]
	[XmlAttribute]
	[ProtoMember(12006)]
	[LocalizedCategory("Text.Model.Bewegingsdetector")]
	[TranslatedDisplayName("Text.Model.DomoticaFunctie")]
	public DomoticaFunctie DomoticaFunctie
	{
		get
		{
			return m_domoticaFunctie;
		}
		set
		{
			this.SetPropertyAndRecord(this, ref m_domoticaFunctie, value, delegate(Bewegingsdetector t, DomoticaFunctie p)
			{
				t.DomoticaFunctie = p;
			}, "Prop.DomoticaFunctie");
		}
	}

	[DefaultValue(1)]
	[XmlAttribute]
	[TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
	[ProtoMember(12007)]
	[LocalizedCategory("Text.Model.Bewegingsdetector")]
	[TranslatedDisplayName("Text.Model.Aantal")]
	public int Aantal
	{
		get
		{
			return m_aantal;
		}
		set
		{
			// Counts below 1 are ignored, so Aantal stays at least 1.
			if (value >= 1)
			{
				this.SetPropertyAndRecord(this, ref m_aantal, value, delegate(Bewegingsdetector t, int p)
				{
					t.Aantal = p;
				}, "Prop.Aantal");
			}
		}
	}

	public override FlipMode FlipWhenMirrored => FlipMode.FlipParallel;

	public override Offset GetTextOffset(float? rotation)
	{
		float num;
		// Algemeen uses 2.5 on the first and third sides and 3.5 on the second and fourth when the
		// detector is axis-aligned. At any other angle it uses 3.5 and 4.5, so the text clears the
		// rotated symbol.
		if (m_type == BewegingsdetectorType.Algemeen)
		{
			float num2 = (num = 2.5f);
			float num4;
			if (!IsPerfectHorizontalOrVertical(rotation))
			{
				num2 = (num = 3.5f);
				num4 = 4.5f;
			}
			else
			{
				num4 = 3.5f;
			}
			return new Offset(num, num4, num2, num4);
		}
		float num5;
		// Sets the fourth offset. Gericht always gives 2. Rondom gives 4.5 with both radar and
		// ultrasonic, 3.5 with any single sensor, and 1.5 with none. All other types give 4.5 with
		// both radar and ultrasonic, 4 with either one, 3.5 with infrared only, and 2 with none.
		switch (m_type)
		{
		case BewegingsdetectorType.Gericht:
			num5 = 2f;
			break;
		case BewegingsdetectorType.Rondom:
			if (m_radar == JaNee.Ja && m_ultrasoon == JaNee.Ja)
			{
				num5 = 4.5f;
				break;
			}
			if (m_infrarood == JaNee.Ja || m_radar == JaNee.Ja || m_ultrasoon == JaNee.Ja)
			{
				num5 = 3.5f;
				break;
			}
			num5 = 1.5f;
			break;
		default:
			if (m_radar == JaNee.Ja && m_ultrasoon == JaNee.Ja)
			{
				num5 = 4.5f;
			}
			else if (m_radar == JaNee.Ja || m_ultrasoon == JaNee.Ja)
			{
				num5 = 4f;
			}
			else if (m_infrarood == JaNee.Ja)
			{
				num5 = 3.5f;
			}
			else
			{
				num5 = 2f;
			}
			break;
		}
		float num6 = (num = num5);
		float num7;
		float num8;
		// Rondom makes all four sides equal to the value chosen above. Other types fix the first
		// side at 3.5 and pick the third side from the sensors. For example, Gespreid with only
		// infrared gives Offset(3.5, 3.5, 2.5, 3.5).
		if (m_type == BewegingsdetectorType.Rondom)
		{
			num8 = (num7 = num6);
		}
		else
		{
			num8 = 3.5f;
			if (m_radar == JaNee.Ja && m_ultrasoon == JaNee.Ja)
			{
				num7 = 4.5f;
			}
			else if (m_radar == JaNee.Ja || m_ultrasoon == JaNee.Ja)
			{
				num7 = 3.5f;
			}
			else if (m_infrarood == JaNee.Ja)
			{
				num7 = 2.5f;
			}
			else
			{
				num7 = 0.5f;
			}
		}
		return new Offset(num8, num6, num7, num5);
	}

	/// <summary>
	/// A missing rotation counts as axis-aligned. Otherwise the angle is normalized and compared,
	/// with tolerance, against 0, π/2, π and 3π/2.
	/// </summary>
	private bool IsPerfectHorizontalOrVertical(float? rotation)
	{
		if (!rotation.HasValue)
		{
			return true;
		}
		float rot = (float)AppUtilities.NormalizeRadians(rotation.Value);
		// π/2 written as a float literal.
		float quarterTurn = 1.5707964f;
		return new float[4]
		{
			0f * quarterTurn,
			quarterTurn,
			2f * quarterTurn,
			3f * quarterTurn
		}.Any((float a) => AppUtilities.AreApproximatelyEqual(rot, a));
	}

	public override bool IsSameThing(Node other)
	{
		if (!(other is Bewegingsdetector bewegingsdetector))
		{
			return false;
		}
		// The address test is one-sided: an empty address on the other node matches any address
		// here. Type and all three sensor flags must be equal. Aantal and DomoticaFunctie are
		// ignored.
		if ((string.IsNullOrEmpty(bewegingsdetector.m_adres) || m_adres == bewegingsdetector.m_adres) && m_infrarood == bewegingsdetector.m_infrarood && m_radar == bewegingsdetector.m_radar && m_type == bewegingsdetector.m_type && m_ultrasoon == bewegingsdetector.m_ultrasoon)
		{
			return true;
		}
		return false;
	}
}
