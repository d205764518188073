/*
 * Models a 6 by 12 node with a Type defaulting to Rookdetector, an Adres, a DomoticaFunctie
 * defaulting to Input and an Aantal kept at one or more. Each property is written through
 * SetPropertyAndRecord with a lambda that reapplies the value through the property. The Type
 * decides the label height in GetTextOffset and also takes part in the match made by IsSameThing.
 */
using Valdator;
using Valdator.Drawing;
using Valdator.Globalization;
using Valdator.Math;
using Valdator.Ixdevik;
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Valdator.Ixdevik.Converters;

namespace Valdator.Ixdevik.Model
{
    [Serializable, ProtoContract]
    public class Branddetector : Node, IAantal, IDomotica
    {
        public Branddetector()
        {
            Width = 6;
            Height = 12;
        }

        private BranddetectorType m_type = BranddetectorType.Rookdetector;
        [GlobalCategory("Text.Model.Branddetector"), GlobalDisplayName("Text.Model.Type"), XmlAttribute, DefaultValue(BranddetectorType.Rookdetector), ProtoMember(15001)]
        public BranddetectorType Type
        {
            get { return m_type; }
            set { this.SetPropertyAndRecord(this, ref m_type, value, (a, b) => a.Type = b); }
        }

        private string m_adres;
        [GlobalCategory("Text.Model.Branddetector"), GlobalDisplayName("Text.Model.Adres"), XmlAttribute, ProtoMember(15002)]
        public string Adres
        {
            get { return m_adres; }
            set { this.SetPropertyAndRecord(this, ref m_adres, value, (a, b)=>a.Adres=b); }
        }

        private DomoticaFunctie m_domoticaFunctie = Model.DomoticaFunctie.Input;
        [GlobalCategory("Text.Model.Branddetector"), GlobalDisplayName("Text.Model.DomoticaFunctie"), DefaultValue(DomoticaFunctie.Input), XmlAttribute, ProtoMember(15003)]
        public DomoticaFunctie DomoticaFunctie
        {
            get { return m_domoticaFunctie; }
            set { this.SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (a, b) => a.DomoticaFunctie = b); }
        }


        private int m_aantal = 1;
        [GlobalCategory("Text.Model.Branddetector"), GlobalDisplayName("Text.Model.Aantal"), DefaultValue(1), XmlAttribute, TypeConverter(typeof(EmptyIs1IntConverter)), ProtoMember(15004)]
        public int Aantal
        {
            get { return m_aantal; }
            set {
                // Values under one are ignored and the count stays as it was, so this setter never
                // takes m_aantal below its starting value of 1.
                if (value < 1)
                {
                    return;
                }
                this.SetPropertyAndRecord(this, ref m_aantal, value, (a, b) => a.Aantal = b);
            }
        }

        public override Offset GetTextOffset(float? rotation)
        {
            float xOffset = Width / 2.0f + 0.5f;
            // With the constructor's width of 6, x is 3 + 0.5 = 3.5. y is 4.5 for a Straaldetector
            // and 3.5 for every other type.
            float yOffset = m_type == BranddetectorType.Straaldetector ? 4.5f : 3.5f;
            return new Offset(xOffset, yOffset, xOffset, yOffset);
        }

        public override bool IsSameThing(Node other)
        {
            var b = other as Branddetector;
            if (b == null)
            {
                return false;
            }
            // A match needs the same Type, and the other node's Adres must be null, empty or equal
            // to this one's. Only the other side's emptiness is checked, so for two detectors of
            // one type where just one has an Adres, the result depends on which is compared to
            // which.
            return (string.IsNullOrEmpty(b.m_adres) || m_adres == b.m_adres) && m_type == b.m_type;
        }
    }
}
