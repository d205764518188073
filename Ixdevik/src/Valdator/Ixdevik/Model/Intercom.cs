/*
 * Models an intercom as a drawable Node, 8 by 10 in size. It has an address, a domotica role that
 * starts as Input, and a count of at least one. Each is saved both as an XML attribute and as a
 * protobuf member numbered from 24001. Every setter hands SetPropertyAndRecord a setter lambda
 * along with the new value.
 */
using Valdator.Globalization;
using Valdator.Ixdevik.Converters;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model;

[Serializable]
[ProtoContract]
public class Intercom : Node, IAantal, IDomotica
{
    private string m_adres = null!;
    private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;
    private int m_aantal = 1;

    public Intercom()
        : base()
    {
        Width = 8;
        Height = 10;
    }

    #region Eigenschappen

    [GlobalCategory("Text.Model.Intercom")]
    [GlobalDisplayName("Text.Model.Aantal")]
    [DefaultValue(1)]
    [XmlAttribute]
    [TypeConverter(typeof(EmptyIs1IntConverter))]
    [ProtoMember(24001)]
    public int Aantal
    {
        get => m_aantal;
        set
        {
            // Counts below 1, such as 0 or negatives, are ignored silently, so the old count
            // stays.
            if (value < 1)
                return;
            SetPropertyAndRecord(this, ref m_aantal, value, (a, b) => a.Aantal = b);
        }
    }

    [GlobalCategory("Text.Model.Intercom")]
    [GlobalDisplayName("Text.Model.Adres")]
    [XmlAttribute]
    [ProtoMember(24002)]
    public string Adres
    {
        get => m_adres;
        set => SetPropertyAndRecord(this, ref m_adres, value, (a, b) => a.Adres = b);
    }

    [GlobalCategory("Text.Model.Intercom")]
    [GlobalDisplayName("Text.Model.DomoticaFunctie")]
    [DefaultValue(DomoticaFunctie.Input)]
    [XmlAttribute]
    [ProtoMember(24003)]
    public DomoticaFunctie DomoticaFunctie
    {
        get => m_domoticaFunctie;
        set => SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (a, b) => a.DomoticaFunctie = b);
    }
    #endregion Eigenschappen

    public override Offset GetTextOffset(float? rotation)
    {
        // With the default width 8, right is 8/2 + 0.5 = 4.5, left is 4, and top and bottom are
        // 2.5. The constructor takes right, bottom, left, top in that order.
        float right = Width / 2 + 0.5f;
        float left = Width / 2;
        float top = 2.5f;
        float bottom = top;
        return new Offset(right, bottom, left, top);
    }

    public override FlipMode FlipWhenMirrored => FlipMode.FlipParallel;

    public override bool IsSameThing(Node other)
    {
        if (other is not Intercom intercom)
            return false;
        // An empty or null address on the other intercom matches anything. Only the other side
        // gets this treatment, so this "" against other "A1" gives false.
        return string.IsNullOrEmpty(intercom.m_adres) || m_adres == intercom.m_adres;
    }
}
