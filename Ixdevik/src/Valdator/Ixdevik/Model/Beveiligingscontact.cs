/*
 * Models a security contact node with a type, an address, a domotica function and a count of at
 * least 1. The type picks fixed text offsets that do not depend on rotation. Identity compares the
 * type, and also the address when the other node has one.
 */
namespace Valdator.Ixdevik.Model;

using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Valdator.Math;
using Valdator.Globalization;
using Valdator.Serialization;
using Valdator.Ixdevik.Converters;
using ProtoBuf;

[Serializable]
[ProtoContract]
public class Beveiligingscontact : Node, IAantal, IDomotica
{
    private int m_aantal = 1;

    private string m_adres;

    private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;

    private BeveiligingscontactType m_type;

    public Beveiligingscontact()
    {
        Width = 5;
        Height = 12;
    }

    [GlobalCategory("Text.Model.Beveiligingscontact")]
    [GlobalDisplayName("Text.Model.Type")]
    [DefaultValue(BeveiligingscontactType.Magneetcontact)]
    [XmlAttribute]
    [ProtoMember(11001)]
    public BeveiligingscontactType Type
    {
        get => m_type;
        set => SetPropertyAndRecord(this, ref m_type, value, (a, b) => a.Type = b, "Type");
    }

    [GlobalCategory("Text.Model.Beveiligingscontact")]
    [GlobalDisplayName("Text.Model.Adres")]
    [XmlAttribute]
    [ProtoMember(11002)]
    public string Adres
    {
        get => m_adres;
        set => SetPropertyAndRecord(this, ref m_adres, value, (a, b) => a.Adres = b, "Adres");
    }

    [GlobalCategory("Text.Model.Beveiligingscontact")]
    [GlobalDisplayName("Text.Model.DomoticaFunctie")]
    [DefaultValue(DomoticaFunctie.Input)]
    [XmlAttribute]
    [ProtoMember(11003)]
    public DomoticaFunctie DomoticaFunctie
    {
        get => m_domoticaFunctie;
        set => SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (a, b) => a.DomoticaFunctie = b,
            "DomoticaFunctie");
    }

    [GlobalCategory("Text.Model.Beveiligingscontact")]
    [GlobalDisplayName("Text.Model.Aantal")]
    [DefaultValue(1)]
    [XmlAttribute]
    [TypeConverter(typeof(EmptyIs1IntConverter))]
    [ProtoMember(11004)]
    public int Aantal
    {
        get => m_aantal;
        set
        {
            // Values below 1 are ignored silently, leaving the count and the undo history
            // unchanged.
            if (value < 1) return;
            SetPropertyAndRecord(this, ref m_aantal, value, (a, b) => a.Aantal = b, "Aantal");
        }
    }

    public override Offset GetTextOffset(float? rotation)
    {
        float left;
        float top;
        float bottom;
        // Each type sets left, top and bottom. The default case and Trilcontact share 2.5 on every
        // side, Drukmat widens left to 3.5, and Afneemcontact uses 1.5 for the sides and bottom
        // with 3.5 on top.
        switch (m_type)
        {
            default:
                left = 2.5f;
                bottom = 2.5f;
                top = 2.5f;
                break;
            case BeveiligingscontactType.Drukmat:
                left = 3.5f;
                bottom = 2.5f;
                top = 2.5f;
                break;
            case BeveiligingscontactType.Afneemcontact:
                left = 1.5f;
                bottom = 1.5f;
                top = 3.5f;
                break;
            case BeveiligingscontactType.Schootcontact:
                left = 2f;
                bottom = 3.5f;
                top = 3.5f;
                break;
            case BeveiligingscontactType.MechanischContact:
                left = 3f;
                bottom = 3f;
                top = 3f;
                break;
            case BeveiligingscontactType.Trilcontact:
                left = 2.5f;
                bottom = 2.5f;
                top = 2.5f;
                break;
        }

        // Left is passed for both horizontal sides, so the text sits symmetrically left and right.
        return new Offset(left, top, left, bottom);
    }

    public override bool IsSameThing(Node other)
    {
        var other2 = other as Beveiligingscontact;
        if (other2 == null) return false;
        // An empty address on the other node acts as a wildcard; otherwise the addresses must
        // match exactly. Only the other node's address is treated this way, so swapping the
        // arguments can change the result when one side has no address. Aantal and DomoticaFunctie
        // are not compared.
        if (!(string.IsNullOrEmpty(other2.m_adres) || m_adres == other2.m_adres)) return false;
        return m_type == other2.m_type;
    }

    /// <summary>
    /// Mirroring flips this contact orthogonally, where the motion detector flips in parallel.
    /// </summary>
    public override FlipMode FlipWhenMirrored => FlipMode.FlipOrthogonal;
}
