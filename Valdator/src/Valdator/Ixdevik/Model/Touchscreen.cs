/*
 * A Node subtype, 7 wide and 10 high, that holds an address, a DomoticaFunctie defaulting to Input
 * and a count. Every change is recorded through SetPropertyAndRecord for undo. Two nodes count as
 * the same thing by address alone.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoContract]
    public class Touchscreen : Node, IAantal, IDomotica
    {
        [LocalizedCategory("")]
        [TranslatedDisplayName("Text.Model.Adres")]
        [XmlAttribute]
        [ProtoMember(48001)]
        public string Adres
        {
            get => this.m_adres;
            set => this.SetPropertyAndRecord(this, ref this.m_adres, value, (t, p) => t.Adres = p);
        }

        [LocalizedCategory("")]
        [TranslatedDisplayName("Text.Model.DomoticaFunctie")]
        [XmlAttribute]
        [ProtoMember(48002)]
        [DefaultValue(DomoticaFunctie.Input)]
        public DomoticaFunctie DomoticaFunctie
        {
            get => this.m_domoticaFunctie;
            set => this.SetPropertyAndRecord(this, ref this.m_domoticaFunctie, value, (t, p) => t.DomoticaFunctie = p);
        }

        [LocalizedCategory("")]
        [TranslatedDisplayName("Text.Model.Aantal")]
        [XmlAttribute, TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
        [ProtoMember(48003), DefaultValue(1)]
        public int Aantal
        {
            get => this.m_aantal;
            set
            {
                // Values below 1 are ignored without recording an undo step. Unlike in
                // ToestelKlein, the count here does not change the world area.
                if (value < 1) return;
                this.SetPropertyAndRecord(this, ref this.m_aantal, value, (t, p) => t.Aantal = p);
            }
        }

        public Touchscreen()
        {
            this.Width = 7;
            this.Height = 10;
        }

        private string m_adres;
        private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;
        /// <summary>
        /// These initializers equal the DefaultValue attributes, so values left out at save time
        /// read back unchanged.
        /// </summary>
        private int m_aantal = 1;

        /// <summary>
        /// The text sits at half the Width plus 0.5 across and 3 down, whatever the rotation.
        /// </summary>
        public override Offset GetTextOffset(float? rotation) => new Offset(this.Width / 2 + .5f, 3, this.Width / 2 + .5f, 3);

        public override bool IsSameThing(Node other)
        {
            if (other is not Touchscreen typed) return false;
            // If other's address is null or empty, it matches any Touchscreen; otherwise the two
            // addresses must be equal. No other property is compared.
            return string.IsNullOrEmpty(typed.m_adres) || this.m_adres == typed.m_adres;
        }
    }
}
