/*
 * Models a 6 by 6 node with an Adres, a DomoticaFunctie that defaults to Output and a JaNee
 * Accumulatie flag that defaults to Nee. Each is changed through SetPropertyAndRecord with a
 * lambda that reapplies the value through the property. IsSameThing uses these values to decide
 * whether another node counts as the same boiler.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Valdator;
using Valdator.Drawing;
using Valdator.Globalization;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Converters;
using Valdator.UndoRedo;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    [Serializable, ProtoContract]
    public class Boiler : Node, IDomotica
    {
        public Boiler()
        {
            Width = Height = 6;
        }

        private string m_adres;
        [GlobalCategory("Text.Model.Boiler"), GlobalDisplayName("Text.Model.Adres"), XmlAttribute, ProtoMember(14001)]
        public string Adres
        {
            get { return m_adres; }
            set { this.SetPropertyAndRecord(this, ref m_adres, value, (a, b) => a.Adres = b); }
        }

        private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;
        [GlobalCategory("Text.Model.Boiler"), GlobalDisplayName("Text.Model.DomoticaFunctie"), DefaultValue(DomoticaFunctie.Output), XmlAttribute, ProtoMember(14002)]
        public DomoticaFunctie DomoticaFunctie
        {
            get { return m_domoticaFunctie; }
            set { this.SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (a, b) => a.DomoticaFunctie = b); }
        }

        private JaNee m_accumulatie = JaNee.Nee;
        [GlobalCategory("Text.Model.Boiler"), GlobalDisplayName("Text.Model.Accumulatie"), XmlAttribute, DefaultValue(JaNee.Nee), ProtoMember(14003)]
        public JaNee Accumulatie
        {
            get { return m_accumulatie; }
            set { this.SetPropertyAndRecord(this, ref m_accumulatie, value, (a, b) => a.Accumulatie = b); }
        }

        public override bool IsSameThing(Node other)
        {
            var a = other as Boiler;
            if (a == null)
            {
                return false;
            }
            // Another Boiler matches when its Adres is null, empty or equal to this one's, and
            // only if both have the same Accumulatie. Only the other node's Adres is tested for
            // emptiness, so a Boiler with an Adres compared to one without gives true, but the
            // reverse gives false.
            return (string.IsNullOrEmpty(a.m_adres) || m_adres == a.m_adres) && m_accumulatie == a.m_accumulatie;
        }
    }
}
