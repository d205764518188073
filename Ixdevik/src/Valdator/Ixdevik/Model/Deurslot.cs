/*
 * A door-lock node, 8 wide and 9 high, with an address, a domotica function and a count, each
 * stored through SetPropertyAndRecord. Its text offsets are the same on both sides. It matches
 * another lock when the other's address is empty or equal to its own.
 */
namespace Valdator.Ixdevik.Model
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Valdator.Globalization;
    using Valdator.Ixdevik.Converters;
    using ProtoBuf;

    [Serializable]
    [ProtoContract]
    public class Deurslot : Node, IDomotica, IAantal
    {
        private string m_adres;
        private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;

        /// <summary>
        /// Starts at 1, and the setter keeps it from dropping below 1.
        /// </summary>
        private int m_aantal = 1;

        public Deurslot()
        {
            Width = 8;
            Height = 9;
        }

        [GlobalCategory("Text.Model.Deurslot")]
        [GlobalDisplayName("Text.Model.Adres")]
        [XmlAttribute]
        [ProtoMember(19001)]
        public string Adres
        {
            get => m_adres;

            set => SetPropertyAndRecord(this, ref m_adres, value, (a, b) => a.Adres = b);
        }
        
        [GlobalCategory("Text.Model.Deurslot")]
        [GlobalDisplayName("Text.Model.DomoticaFunctie")]
        [DefaultValue(DomoticaFunctie.Output)]
        [XmlAttribute]
        [ProtoMember(19002)]
        public DomoticaFunctie DomoticaFunctie 
        { 
            get => m_domoticaFunctie;
            
            set => SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (a, b) => a.DomoticaFunctie = b);
        }

        [GlobalCategory("Text.Model.Deurslot")]
        [GlobalDisplayName("Text.Model.Aantal")]
        [DefaultValue(1)]
        [XmlAttribute]
        [TypeConverter(typeof(EmptyIs1IntConverter))]
        [ProtoMember(19003)]
        public int Aantal
        {
            get => m_aantal;

            set
            {
                // Values below 1 are ignored and the current count stays.
                if (value < 1)
                {
                    return;
                }

                SetPropertyAndRecord(this, ref m_aantal, value, (a, b) => a.Aantal = b);
            }
        }

        public override Offset GetTextOffset(float? rotation)
        {
            // With Width 8, both line offsets are 4.5 and both vertical offsets are 2.5. They are
            // passed in the order leftLine, m_down, rightLine, m_up.
            float leftLine = Width / 2 + 0.5f;
            float rightLine = leftLine;

            float m_up = 2.5f;
            float m_down = m_up;

            return new Offset(leftLine, m_down, rightLine, m_up);
        }

        public override bool IsSameThing(Node other)
        {
            if (other is not Deurslot o)
            {
                return false;
            }

            // Another lock with a null or empty address matches any lock. "A1" matches "A1", but a
            // null address on this node does not match "A1", so a.IsSameThing(b) can differ from
            // b.IsSameThing(a).
            return string.IsNullOrEmpty(o.m_adres) || m_adres == o.m_adres;
        }
    }
}
