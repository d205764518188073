/*
 * Models a loudspeaker node with a count, an address and a home-automation function, each set
 * through SetPropertyAndRecord so that the edit is recorded and announced. IsSameThing compares
 * two speakers only by address.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model;

[Serializable]
[ProtoContract]
public class Luidspreker : Node, IAantal, IDomotica
{
    private string m_adres;

    private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;

    private int m_aantal = 1;

    public Luidspreker()
    {
        Width = 5;
        Height = 12;
    }

    [DefaultValue(1)]
    [XmlAttribute]
    [TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
    [ProtoMember(29001)]
    [LocalizedCategory("Text.Model.Luidspreker")]
    [TranslatedDisplayName("Text.Model.Aantal")]
    public int Aantal
    {
        get
        {
            return m_aantal;
        }
        set
        {
            // Values below 1 are ignored without error, leaving the previous count, so the count
            // stays at least 1.
            if (value < 1)
            {
                return;
            }
            SetPropertyAndRecord(this, ref m_aantal, value, (t, p) => t.Aantal = p, "Aantal");
        }
    }

    [XmlAttribute]
    [ProtoMember(29002)]
    [LocalizedCategory("Text.Model.Luidspreker")]
    [TranslatedDisplayName("Text.Model.Adres")]
    public string Adres
    {
        get
        {
            return m_adres;
        }
        set
        {
            SetPropertyAndRecord(this, ref m_adres, value, (t, p) => t.Adres = p, "Adres");
        }
    }

    [DefaultValue(DomoticaFunctie.Output)]
    [XmlAttribute]
    [ProtoMember(29003)]
    [LocalizedCategory("Text.Model.Luidspreker")]
    [TranslatedDisplayName("Text.Model.DomoticaFunctie")]
    public DomoticaFunctie DomoticaFunctie
    {
        get
        {
            return m_domoticaFunctie;
        }
        set
        {
            SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (t, p) => t.DomoticaFunctie = p, "DomoticaFunctie");
        }
    }

    public override Offset GetTextOffset(float? rotation)
    {
        // The horizontal offset is half the width plus 0.5, so the default width of 5 gives 3 on
        // both sides. The vertical offsets are a fixed 4, and rotation is not used.
        var left = Width / 2 + 0.5f;
        var right = left;
        var bottom = 4f;
        var top = bottom;
        return new Offset(right, top, left, bottom);
    }

    public override FlipMode FlipWhenMirrored
    {
        get
        {
            return FlipMode.FlipParallel;
        }
    }

    public override bool IsSameThing(Node other)
    {
        var o = other as Luidspreker;
        if (o == null) return false;

        // A candidate with a null or empty address matches any speaker. Otherwise the addresses
        // must be equal, so "A" differs both from "B" and from an empty own address.
        if (!string.IsNullOrEmpty(o.m_adres)
            && m_adres != o.m_adres) return false;

        return true;
    }
}
