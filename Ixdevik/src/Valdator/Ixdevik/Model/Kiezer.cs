/*
 * Models a selector as a Node, 6 by 10 in size, with an address, a domotica role that starts as
 * Input, and a count of at least one. Each is saved as an XML attribute and as a protobuf member
 * numbered from 26001, and every setter goes through SetPropertyAndRecord. The text offsets come
 * from the width, and IsSameThing compares selectors by address.
 */
using Valdator.Globalization;
using Valdator.Ixdevik.Converters;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model;

[Serializable]
[ProtoContract]
public class Kiezer : Node, IAantal, IDomotica
{
    private string? m_adres;
    private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;
    private int m_aantal = 1;

    public Kiezer()
        : base()
    {
        Width = 6;
        Height = 10;
    }

    #region Eigenschappen

    [GlobalCategory("Text.Model.Kiezer")]
    [GlobalDisplayName("Text.Model.Adres")]
    [XmlAttribute]
    [ProtoMember(26001)]
    public string? Adres
    {
        get => m_adres;
        set => SetPropertyAndRecord(this, ref m_adres, value, (a, b) => a.Adres = b!);
    }

    [GlobalCategory("Text.Model.Kiezer")]
    [GlobalDisplayName("Text.Model.DomoticaFunctie")]
    [DefaultValue(DomoticaFunctie.Input)]
    [XmlAttribute]
    [ProtoMember(26002)]
    public DomoticaFunctie DomoticaFunctie
    {
        get => m_domoticaFunctie;
        set => SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (a, b) => a.DomoticaFunctie = b);
    }

    [GlobalCategory("Text.Model.Kiezer")]
    [GlobalDisplayName("Text.Model.Aantal")]
    [DefaultValue(1)]
    [XmlAttribute]
    [TypeConverter(typeof(EmptyIs1IntConverter))]
    [ProtoMember(26003)]
    public int Aantal
    {
        get => m_aantal;
        set
        {
            // Values below 1 are ignored without error, so the count never drops under 1.
            if (value < 1)
                return;
            SetPropertyAndRecord(this, ref m_aantal, value, (a, b) => a.Aantal = b);
        }
    }
    #endregion Eigenschappen

    public override Offset GetTextOffset(float? rotation)
    {
        // With the default width 6, right and left are both 6/2 + 0.5 = 3.5, and top and bottom
        // are 2.5, so the text box sits symmetrically.
        float right = Width / 2 + 0.5f;
        float left = right;
        float top = 2.5f;
        float bottom = top;
        return new Offset(right, bottom, left, top);
    }

    public override bool IsSameThing(Node other)
    {
        if (other is not Kiezer kiezer)
            return false;
        // A null or empty address on the other selector matches any selector. Otherwise the two
        // addresses must be equal.
        return string.IsNullOrEmpty(kiezer.m_adres) || m_adres == kiezer.m_adres;
    }
}
