/*
 * Models a motion detector node with a type, three sensor flags (infrared, ultrasound, radar), an
 * address, a domotica function and a count. Its text offsets come from the type and the sensor
 * flags, and for the Algemeen type also from whether the rotation lies on a right angle. Identity
 * compares the type, the three sensor flags and the address.
 */
namespace Valdator.Ixdevik.Model;

using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using Valdator.Math;
using Valdator.Globalization;
using Valdator.Serialization;
using Valdator.Ixdevik.Converters;
using ProtoBuf;

[Serializable]
[ProtoContract]
public class Bewegingsdetector : Node, IAantal, IDomotica
{
    private int m_aantal = 1;

    private string m_adres;

    /// <summary>
    /// A new detector starts with infrared on, radar and ultrasound off, and type Gespreid.
    /// </summary>
    private JaNee m_infrarood = JaNee.Ja;

    private JaNee m_radar;

    private BewegingsdetectorType m_type = BewegingsdetectorType.Gespreid;

    private JaNee m_ultrasoon;

    private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;

    public Bewegingsdetector()
    {
        Width = 8;
        Height = 12;
    }

    [GlobalCategory("Text.Model.Bewegingsdetector")]
    [GlobalDisplayName("Text.Model.Type")]
    [DefaultValue(BewegingsdetectorType.Gespreid)]
    [XmlAttribute]
    [ProtoMember(12001)]
    public BewegingsdetectorType Type
    {
        get => m_type;
        set => SetPropertyAndRecord(this, ref m_type, value, (a, b) => a.Type = b, "Type");
    }

    [GlobalCategory("Text.Model.Bewegingsdetector")]
    [GlobalDisplayName("Text.Model.Infrarood")]
    [DefaultValue(JaNee.Ja)]
    [XmlAttribute]
    [ProtoMember(12002)]
    public JaNee Infrarood
    {
        get => m_infrarood;
        set => SetPropertyAndRecord(this, ref m_infrarood, value, (a, b) => a.Infrarood = b, "Infrarood");
    }

    [GlobalCategory("Text.Model.Bewegingsdetector")]
    [GlobalDisplayName("Text.Model.Ultrasoon")]
    [DefaultValue(JaNee.Nee)]
    [XmlAttribute]
    [ProtoMember(12003)]
    public JaNee Ultrasoon
    {
        get => m_ultrasoon;
        set => SetPropertyAndRecord(this, ref m_ultrasoon, value, (a, b) => a.Ultrasoon = b, "Ultrasoon");
    }
    [GlobalCategory("Text.Model.Bewegingsdetector")]
    [GlobalDisplayName("Text.Model.Radar")]
    [DefaultValue(JaNee.Nee)]
    [XmlAttribute]
    [ProtoMember(12004)]
    public JaNee Radar
    {
        get => m_radar;
        set => SetPropertyAndRecord(this, ref m_radar, value, (a, b) => a.Radar = b, "Radar");
    }

    [GlobalCategory("Text.Model.Bewegingsdetector")]
    [GlobalDisplayName("Text.Model.Adres")]
    [XmlAttribute]
    [ProtoMember(12005)]
    public string Adres
    {
        get => m_adres;
        set => SetPropertyAndRecord(this, ref m_adres, value, (a, b) => a.Adres = b, "Adres");
    }

    [GlobalCategory("Text.Model.Bewegingsdetector")]
    [GlobalDisplayName("Text.Model.DomoticaFunctie")]
    [DefaultValue(DomoticaFunctie.Input)]
    [XmlAttribute]
    [ProtoMember(12006)]
    public DomoticaFunctie DomoticaFunctie
    {
        get => m_domoticaFunctie;
        set => SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (a, b) => a.DomoticaFunctie = b, "DomoticaFunctie");
    }

    [GlobalCategory("Text.Model.Bewegingsdetector")]
    [GlobalDisplayName("Text.Model.Aantal")]
    [DefaultValue(1)]
    [XmlAttribute]
    [TypeConverter(typeof(EmptyIs1IntConverter))]
    [ProtoMember(12007)]
    public int Aantal
    {
        get => m_aantal;
        set
        {
            // Values below 1 are ignored silently, keeping the previous count.
            if (value < 1) return;
            SetPropertyAndRecord(this, ref m_aantal, value, (a, b) => a.Aantal = b, "Aantal");
        }
    }

    public override FlipMode FlipWhenMirrored => FlipMode.FlipParallel;

    public override Offset GetTextOffset(float? rotation)
    {
        float top;
        float left;
        float right;
        switch (m_type)
        {
            // Gespreid, and any other type not named below, lands here. The top offset grows with
            // the sensors: 4.5 for radar plus ultrasound, 4 for either one, 3.5 for infrared only
            // and 2 for none.
            default:
                if (m_radar == JaNee.Ja && m_ultrasoon == JaNee.Ja)
                    top = 4.5f;
                else if (m_radar == JaNee.Ja || m_ultrasoon == JaNee.Ja)
                    top = 4f;
                else if (m_infrarood == JaNee.Ja)
                    top = 3.5f;
                else
                    top = 2f;
                break;
            case BewegingsdetectorType.Gericht:
                top = 2f;
                break;
            case BewegingsdetectorType.Rondom:
                // Rondom ranks the sensors differently. Any single sensor, infrared included,
                // gives 3.5, and both radar and ultrasound give 4.5.
                if (m_radar == JaNee.Ja && m_ultrasoon == JaNee.Ja)
                    top = 4.5f;
                else if (m_infrarood == JaNee.Ja || m_radar == JaNee.Ja || m_ultrasoon == JaNee.Ja)
                    top = 3.5f;
                else
                    top = 1.5f;
                break;
            case BewegingsdetectorType.Algemeen:
                top = 3.5f;
                // Algemeen uses 3.5 at 0, 90, 180 or 270 degrees and 4.5 at any other angle.
                if (IsAxisAligned(rotation))
                    break;
                top = 4.5f;
                break;
        }

        // Bottom always equals top, whatever the type.
        var bottom = top;
        if (m_type == BewegingsdetectorType.Algemeen)
        {
            right = left = 2.5f;
            if (!IsAxisAligned(rotation))
                right = left = 3.5f;
        }
        else if (m_type == BewegingsdetectorType.Rondom)
            right = left = bottom;
        else
        {
            // For the other types, left is fixed at 3.5 and right follows the same sensor ranking
            // as top: 4.5, 3.5, 2.5 or 0.5. For example, a new detector (Gespreid, infrared only)
            // gets left 3.5, top 3.5, right 2.5 and bottom 3.5.
            left = 3.5f;
            if (m_radar == JaNee.Ja && m_ultrasoon == JaNee.Ja)
                right = 4.5f;
            else if (m_radar == JaNee.Ja || m_ultrasoon == JaNee.Ja)
                right = 3.5f;
            else if (m_infrarood == JaNee.Ja)
                right = 2.5f;
            else
                right = 0.5f;
        }

        return new Offset(left, top, right, bottom);
    }

    private bool IsAxisAligned(float? a)
    {
        // A null rotation is treated as aligned.
        if (a == null)
            return true;
        // The normalized angle is compared with each multiple of π/2 through FloatsAreEqual. For
        // example, π/4 matches none of them and so counts as not aligned.
        var f = (float)Utilities.NormalizedAngleRadians(a.Value);
        var num = MathF.PI / 2f;
        return new[] { 0 * num, num, 2 * num, 3 * num }.Any(e => Utilities.FloatsAreEqual(f, e));
    }

    public override bool IsSameThing(Node other)
    {
        var other2 = other as Bewegingsdetector;
        if (other2 == null)
            return false;
        // An empty address on the other node acts as a wildcard; otherwise the addresses must
        // match exactly. As in the contact class, only the other node's address is treated this
        // way.
        if (!(string.IsNullOrEmpty(other2.m_adres) || m_adres == other2.m_adres))
            return false;
        if (m_infrarood != other2.m_infrarood)
            return false;
        if (m_radar != other2.m_radar)
            return false;
        if (m_type != other2.m_type)
            return false;
        if (m_ultrasoon != other2.m_ultrasoon)
            return false;
        // Aantal and DomoticaFunctie are not compared, so detectors that differ only in those
        // still match.
        return true;
    }
}
