/*
 * A sound-source node with a type, an autonomous flag, an address, a domotica function and a
 * count. It starts at 7 by 10 units. Every setter passes through SetPropertyAndRecord, together
 * with a lambda that reassigns through the property and the property name. Layout depends on
 * state: the type and the autonomous flag move the name label, and a Hoorn has no wall connection.
 * IsSameThing decides whether another node is the same source by comparing the type, the
 * autonomous flag and, when the other has one, the address.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Valdator.Math;
using ProtoBuf;

namespace Valdator.Ixdevik.Model;

[Serializable]
[ProtoContract]
public class Geluidsbron : Node, IAantal, IDomotica
{
    #region members

    GeluidsbronType m_type;
    string m_adres;
    JaNee m_autonoom;
    /// <summary>
    /// Starts at Output, matching the DefaultValue attribute, so the default is not written.
    /// </summary>
    DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;
    /// <summary>
    /// Starts at 1 to match DefaultValue(1) and the rule in the setter.
    /// </summary>
    int m_aantal = 1;

    #endregion

    public Geluidsbron()
    {
        Width = 7;
        Height = 10;
    }

    #region public properties

    [DefaultValue(GeluidsbronType.Bel)]
    [XmlAttribute()]
    [ProtoMember(23001)]
    [LocalizedCategory("Text.Model.Geluidsbron")]
    [TranslatedDisplayName("Text.Model.Type")]
    public GeluidsbronType Type
    {
        get
        {
            return m_type;
        }
        set
        {
            this.SetPropertyAndRecord(this, ref m_type, value, (t, p) => t.Type = p, nameof(Type));
        }
    }

    [XmlAttribute()]
    [ProtoMember(23002)]
    [LocalizedCategory("Text.Model.Geluidsbron")]
    [TranslatedDisplayName("Text.Model.Autonoom")]
    public JaNee Autonoom
    {
        get
        {
            return m_autonoom;
        }
        set
        {
            this.SetPropertyAndRecord(this, ref m_autonoom, value, (t, p) => t.Autonoom = p, nameof(Autonoom));
        }
    }

    [XmlAttribute()]
    [ProtoMember(23003)]
    [LocalizedCategory("Text.Model.Geluidsbron")]
    [TranslatedDisplayName("Text.Model.Adres")]
    public string Adres
    {
        get
        {
            return m_adres;
        }
        set
        {
            this.SetPropertyAndRecord(this, ref m_adres, value, (t, p) => t.Adres = p, nameof(Adres));
        }
    }

    [DefaultValue(DomoticaFunctie.Output)]
    [XmlAttribute()]
    [ProtoMember(23004)]
    [LocalizedCategory("Text.Model.Geluidsbron")]
    [TranslatedDisplayName("Text.Model.DomoticaFunctie")]
    public DomoticaFunctie DomoticaFunctie
    {
        get
        {
            return m_domoticaFunctie;
        }
        set
        {
            this.SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (t, p) => t.DomoticaFunctie = p, nameof(DomoticaFunctie));
        }
    }

    [DefaultValue(1)]
    [XmlAttribute()]
    [TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
    [ProtoMember(23005)]
    [LocalizedCategory("Text.Model.Geluidsbron")]
    [TranslatedDisplayName("Text.Model.Aantal")]
    public int Aantal
    {
        get
        {
            return m_aantal;
        }
        set
        {
            // Values below 1 are ignored without error, so the count never drops below 1. Setting
            // 0 keeps the previous count.
            if (value < 1) { return; }
            this.SetPropertyAndRecord(this, ref m_aantal, value, (t, p) => t.Aantal = p, nameof(Aantal));
        }
    }

    #endregion

    /// <summary>
    /// When mirrored, the symbol flips in parallel mode.
    /// </summary>
    public override FlipMode FlipWhenMirrored { get => FlipMode.FlipParallel; }

    public override Offset GetTextOffset(float? rotation)
    {
        float x = Width / 2 + 0.5f;
        float numberOfBoxesHigh = 2.5f;
        float naamLabelX = x;
        float naamLabelY = numberOfBoxesHigh;
        // The name label sits 2.5 boxes high. It drops to 3.75 for an autonomous source that is
        // not a Hoorn.
        if (this.m_autonoom == JaNee.Ja && this.m_type != GeluidsbronType.Hoorn)
        {
            naamLabelY = numberOfBoxesHigh + 1.25f;
        }
        return new Offset(naamLabelX, naamLabelY, x, numberOfBoxesHigh);
    }

    #region not to serialize
    [Browsable(false)]
    public override ConnectionPoint WallConnection
    {
        get
        {
            // A Hoorn gets no wall connection. Other types connect at (-Width/2, 0), at angle 0.
            if (this.m_type == GeluidsbronType.Hoorn)
                return null;
            else
                return new ConnectionPoint(Vector2D.FromCoordinates(-Width / 2, 0), 0);
        }
    }
    #endregion

    public override bool IsSameThing(Node other)
    {
        if ((other is Geluidsbron)==false) { return false; }
        Geluidsbron otherGeluidsbron = (Geluidsbron)other;
        // The address is compared only when the other node has one, so the check is one-sided.
        // This "A1" against other "" passes, but this "" against other "A1" fails.
        if (!string.IsNullOrEmpty(otherGeluidsbron.m_adres) && (this.m_adres != otherGeluidsbron.m_adres)) { return false; }
        if (this.m_autonoom != otherGeluidsbron.m_autonoom) { return false; }
        if (this.m_type != otherGeluidsbron.m_type) { return false; }
        return true;
    }
}
