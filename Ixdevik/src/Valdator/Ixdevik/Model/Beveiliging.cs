/*
 * Models a protection device node whose type alone decides whether two devices are the same thing.
 * It always reports itself as hidden from the floor plan and sets its text's bottom offset to 0.5.
 */
namespace Valdator.Ixdevik.Model;

using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Valdator.Math;
using Valdator.Globalization;
using Valdator.Serialization;
using ProtoBuf;

[Serializable]
[ProtoContract]
public class Beveiliging : Node
{
    private BeveiligingType m_type;

    public Beveiliging()
    {
        Width = 3;
        Height = 6;
    }

    [GlobalCategory("Text.Model.Beveiliging")]
    [GlobalDisplayName("Text.Model.Type")]
    [DefaultValue(BeveiligingType.Thermisch)]
    [XmlAttribute]
    [ProtoMember(10001)]
    public BeveiligingType Type
    {
        get => m_type;
        set => SetPropertyAndRecord(this, ref m_type, value, (a, b) => a.Type = b, "Type");
    }

    public override bool IsSameThing(Node other)
    {
        var beveiliging = other as Beveiliging;
        if (beveiliging == null)
            return false;
        return m_type == beveiliging.m_type;
    }

    [Browsable(false)]
    [XmlIgnore]
    public override JaNee ToonOpGrondplan
    {
        // Reading always yields Nee, whatever was stored. Writes still reach the base property.
        get => JaNee.Nee;
        set => base.ToonOpGrondplan = value;
    }

    public override Offset GetTextOffset(float? rotation)
    {
        Offset value = base.GetTextOffset(rotation);
        // Only the bottom changes; the other sides keep the base offset for the given rotation.
        value.Bottom = 0.5f;
        return value;
    }
}
