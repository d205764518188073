/*
 * Models a boiler as a Node, 9 by 9 in size, with an address, a type, an energy source, a heat
 * function, a domotica role that starts as Output, and a count of at least one. All are saved as
 * XML attributes and as protobuf members numbered from 25001. The count and the type both change
 * the drawn area: WorldMargin and GetTextOffset read them. Their setters therefore invalidate the
 * world area and raise PropertyChanged themselves, and only when UndoEngine reports that the value
 * really changed. The other setters use the shared SetPropertyAndRecord helper.
 */
using Valdator.Globalization;
using Valdator.Ixdevik.Converters;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model;

[Serializable]
[ProtoContract]

public class Ketel : Node, IAantal, IDomotica
{
    private string? m_adres;
    private KetelType m_type;
    private Energiebron m_energiebron;
    private WarmteFunctie m_warmteFunctie;
    private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;
    private int m_aantal = 1;

    public Ketel()
        : base()
    {
        Width = 9;
        Height = 9;
        // Starts hidden from the BOM, which matches the DefaultForToonOpBom override further down.
        ToonOpBom = JaNee.Nee;
    }

    #region Eigenschappen

    [GlobalCategory("Text.Model.Ketel")]
    [GlobalDisplayName("Text.Model.Aantal")]
    [DefaultValue(1)]
    [XmlAttribute]
    [TypeConverter(typeof(EmptyIs1IntConverter))]
    [ProtoMember(25001)]
    public int Aantal
    {
        get => m_aantal;
        set
        {
            // Counts below 1 are dropped silently and leave the old count in place.
            if (value < 1)
                return;
            // The area is invalidated here because WorldMargin grows once the count goes above 1.
            if (UndoEngine.SetPropertyAndRecord(this, ref m_aantal, value, (a, b) => a.Aantal = b))
            {
                InvalidateWorldArea();
                OnPropertyChanged(nameof(Aantal));
            }
        }
    }

    [GlobalCategory("Text.Model.Ketel")]
    [GlobalDisplayName("Text.Model.Adres")]
    [XmlAttribute]
    [ProtoMember(25002)]
    public string? Adres
    {
        get => m_adres;
        set => SetPropertyAndRecord(this, ref m_adres, value, (a, b) => a.Adres = b!);
    }

    [GlobalCategory("Text.Model.Ketel")]
    [GlobalDisplayName("Text.Model.DomoticaFunctie")]
    [DefaultValue(DomoticaFunctie.Output)]
    [XmlAttribute]
    [ProtoMember(25003)]
    public DomoticaFunctie DomoticaFunctie
    {
        get => m_domoticaFunctie;
        set => SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (a, b) => a.DomoticaFunctie = b);
    }

    [GlobalCategory("Text.Model.Ketel")]
    [GlobalDisplayName("Text.Model.Type")]
    [DefaultValue(KetelType.NietGespecifieerd)]
    [XmlAttribute]
    [ProtoMember(25004)]
    public KetelType Type
    {
        get => m_type;
        set
        {
            // Switching to or from Warmtewisselaar changes both the top margin and the text
            // offset, so the area is redrawn.
            if (UndoEngine.SetPropertyAndRecord(this, ref m_type, value, (a, b) => a.Type = b))
            {
                InvalidateWorldArea();
                OnPropertyChanged(nameof(Type));
            }
        }
    }

    [GlobalCategory("Text.Model.Ketel")]
    [GlobalDisplayName("Text.Model.Energiebron")]
    [DefaultValue(Energiebron.NietGespecifieerd)]
    [XmlAttribute]
    [ProtoMember(25005)]
    public Energiebron Energiebron
    {
        get => m_energiebron;
        set => SetPropertyAndRecord(this, ref m_energiebron, value, (a, b) => a.Energiebron = b);
    }

    [GlobalCategory("Text.Model.Ketel")]
    [GlobalDisplayName("Text.Model.WarmteFunctie")]
    [DefaultValue(WarmteFunctie.NietGespecifieerd)]
    [XmlAttribute]
    [ProtoMember(25006)]
    public WarmteFunctie WarmteFunctie
    {
        get => m_warmteFunctie;
        set => SetPropertyAndRecord(this, ref m_warmteFunctie, value, (a, b) => a.WarmteFunctie = b);
    }

    [XmlIgnore]
    [Browsable(false)]
    protected override JaNee DefaultForToonOpBom => JaNee.Nee;

    #endregion Eigenschappen

    internal override WorldAreaMargin WorldMargin
    {
        get
        {
            var margin = base.WorldMargin;
            // Adds 3 to the top margin when the count is above 1 or the type is Warmtewisselaar.
            // For example, count 2 with any type gives the base top plus 3, and the two conditions
            // are not added twice.
            if (m_aantal > 1 || m_type == KetelType.Warmtewisselaar)
                margin.Top += 3;
            return margin;
        }
    }

    public override bool IsSameThing(Node other)
    {
        if (other is not Ketel ketel)
            return false;
        // Boilers match when the address test passes and energy source, type and heat function are
        // all equal. An empty address on the other boiler acts as a wildcard.
        return (string.IsNullOrEmpty(ketel.m_adres) || m_adres == ketel.m_adres)
            && m_energiebron == ketel.m_energiebron
            && m_type == ketel.m_type
            && m_warmteFunctie == ketel.m_warmteFunctie;
    }

    public override Offset GetTextOffset(float? rotation)
    {
        var offset = base.GetTextOffset(rotation);
        // Only heat exchangers push the text 2 further from the top, on top of the base offset.
        if (m_type == KetelType.Warmtewisselaar)
            offset.Top += 2;
        return offset;

    }
}
