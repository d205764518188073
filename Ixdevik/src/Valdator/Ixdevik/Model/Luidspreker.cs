/*
 * Models a loudspeaker node, 5 wide and 12 high, with a count, an address and a domotica function.
 * Each is changed through the base helper that records undo. The text offset follows from the
 * width, and IsSameThing compares speakers by address alone.
 */
using Valdator.Drawing;
using Valdator.Globalization;
using Valdator.Math;
using Valdator.SerializeHelper;
using Valdator.Ixdevik.Converters;
using Valdator.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoContract]
    public class Luidspreker : Node, IAantal, IDomotica
    {
        /// <summary>
        /// Number of speakers this symbol stands for; the setter keeps it at 1 or more.
        /// </summary>
        Int32 m_aantal = 1;

        DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;

        String m_adres;

        public Luidspreker() : base()
        {
            Width = 5f;
            Height = 12f;
        }

        [GlobalCategory("Text.Model.Luidspreker")]
        [GlobalDisplayName("Text.Model.Aantal")]
        [DefaultValue(1)]
        [XmlAttribute]
        [TypeConverter(typeof(EmptyIs1IntConverter))]
        [ProtoMember(29001)]
        public Int32 Aantal
        {
            get
            {
                return m_aantal;
            }
            set
            {
                // Values below 1 are ignored without recording or notifying.
                if (value < 1)
                {
                    return;
                }
                SetPropertyAndRecord(this, ref m_aantal, value, (a, b) => a.Aantal = b, "Aantal");
            }
        }

        [GlobalCategory("Text.Model.Luidspreker")]
        [GlobalDisplayName("Text.Model.Adres")]
        [XmlAttribute]
        [ProtoMember(29002)]
        public String Adres
        {
            get
            {
                return m_adres;
            }
            set
            {
                SetPropertyAndRecord(this, ref m_adres, value, (a, b) => a.Adres = b, "Adres");
            }
        }

        [GlobalCategory("Text.Model.Luidspreker")]
        [GlobalDisplayName("Text.Model.DomoticaFunctie")]
        [DefaultValue(DomoticaFunctie.Output)]
        [XmlAttribute]
        [ProtoMember(29003)]
        public DomoticaFunctie DomoticaFunctie
        {
            get
            {
                return m_domoticaFunctie;
            }
            set
            {
                SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (a, b) => a.DomoticaFunctie = b, "DomoticaFunctie");
            }
        }

        public override Offset GetTextOffset(Single? rotation)
        {
            // With the constructor width of 5, a = 2.5 + 0.5 = 3. Passed in left, bottom, right,
            // top order, the offset is left 3, bottom 4, right 3, top 4.
            var a = this.Width / 2f + 0.5f;
            var lt = a;
            var b = 4f;
            var rt = b;
            return new Offset(lt, rt, a, b);
        }

        public override FlipMode FlipWhenMirrored
        {
            get
            {
                return FlipMode.FlipParallel;
            }
        }

        public override Boolean IsSameThing(Node other)
        {
            Luidspreker other2 = other as Luidspreker;
            if (other2 == null)
            {
                return false;
            }
            // A null or empty address on the other node skips the test, so it matches any speaker.
            // A non-empty address must equal this one. No other property is compared.
            if ((!String.IsNullOrEmpty(other2.m_adres) && m_adres != other2.m_adres))
            {
                return false;
            }
            return true;
        }
    }
}
