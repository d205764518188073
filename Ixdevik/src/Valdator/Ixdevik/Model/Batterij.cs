/*
 * Models a battery node whose count never goes below 1. A count above 1 adds 2 to the top world
 * margin. Any two batteries count as the same thing, whatever their counts.
 */
namespace Valdator.Ixdevik.Model;

using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Valdator.Math;
using Valdator.Globalization;
using Valdator.Serialization;
using Valdator.Ixdevik.Model.CustomTypeDescriptors;
using Valdator.Ixdevik.Converters;
using ProtoBuf;
using Valdator.Drawing;

[Serializable]
[ProtoContract]
public class Batterij : Node, IAantal
{
    private int m_aantal = 1;

    public Batterij()
    {
        Width = 7;
        Height = 7;
    }

    [GlobalCategory("Text.Model.Batterij")]
    [GlobalDisplayName("Text.Model.Aantal")]
    [DefaultValue(1)]
    [XmlAttribute]
    [TypeConverter(typeof(EmptyIs1IntConverter))]
    [ProtoMember(9001)]
    public int Aantal
    {
        get => m_aantal;
        set
        {
            // Values below 1 are ignored silently, so the previous count stays and nothing is
            // recorded.
            if (value < 1) return;
            SetPropertyAndRecord(this, ref m_aantal, value, (a, b) => a.Aantal = b, "Aantal");
        }
    }


    public override bool IsSameThing(Node other)
    {
        if (!(other is Batterij))
            return false;

        // Aantal is not compared, so a battery of 1 and a battery of 3 match.
        return true;
    }

    internal override WorldAreaMargin WorldMargin
    {
        get
        {
            var value = base.WorldMargin;
            if (m_aantal > 1)
                value.Top += 2;
            return value;
        }
    }
}
