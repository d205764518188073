/*
 * Models a Kiezer node with an address, a DomoticaFunctie and a count, stored as protobuf members
 * 26001 to 26003 and as XML attributes. Every setter goes through SetPropertyAndRecord with a
 * lambda that re-assigns through the public setter. Text is offset symmetrically around the
 * symbol. IsSameThing matches another Kiezer by address alone.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoContract]
    public class Kiezer : Node, IAantal, IDomotica
    {
        public Kiezer() : base()
        {
            // The 6 by 10 size replaces whatever the base constructor set, and GetTextOffset
            // derives its side offset from this Width.
            Width = 6f;
            Height = 10f;
        }

        private string m_adres;

        private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;

        private int m_aantal = 1;





        [XmlAttribute]
        [ProtoMember(26001)]
        [LocalizedCategory("Text.Model.Kiezer")]
        [TranslatedDisplayName("Text.Model.Adres")]
        public string Adres
        {
            get => m_adres;
            set => SetPropertyAndRecord<Kiezer, string>(this, ref m_adres, value, (t, p) => t.Adres = p);
        }

        [DefaultValue(DomoticaFunctie.Input)]
        [XmlAttribute]
        [ProtoMember(26002)]
        [LocalizedCategory("Text.Model.Kiezer")]
        [TranslatedDisplayName("Text.Model.DomoticaFunctie")]
        public DomoticaFunctie DomoticaFunctie
        {
            get => m_domoticaFunctie;
            set => SetPropertyAndRecord<Kiezer, DomoticaFunctie>(this, ref m_domoticaFunctie, value, (t, p) => t.DomoticaFunctie = p);
        }


        /// <summary>
        /// Protobuf identifies a field by its number, not by where it is declared, so 26003 keeps
        /// its meaning even though Aantal comes last. Renumbering would break data written with the
        /// old number.
        /// </summary>
        [DefaultValue(1)]
        [XmlAttribute]
        [TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
        [LocalizedCategory("Text.Model.Kiezer")]
        [TranslatedDisplayName("Text.Model.Aantal")]
        [ProtoMember(26003)]
        public int Aantal
        {
            get => m_aantal;
            set
            {
                // Counts below 1 are ignored with no event. The lambda re-assigns through this
                // setter, so any value applied through it is checked as well.
                if (value < 1)
                    return;

                SetPropertyAndRecord<Kiezer, int>(this, ref m_aantal, value, (t, p) => t.Aantal = p);
            }
        }
        public override Offset GetTextOffset(float? rotation)
        {
            // The same offset is used on both sides: Width 6 gives 3.5 left and right and 2.5 top
            // and bottom. Rotation is not used.
            float side = Width / 2 + 0.5f;
            float down = 2.5f;
            return new Offset(side, down, side, down);
        }
        public override bool IsSameThing(Node other)
        {
            var n = other as Kiezer;
            if (n == null)
                return false;
            // One-sided address wildcard: an empty or null address on the other node matches any
            // address here, but not the reverse. Aantal and DomoticaFunctie are not compared.
            return
                (string.IsNullOrEmpty(n.m_adres) || m_adres == n.m_adres)
                ;
        }
    }
}
