/*
 * Models an Intercom node with a count, an address and a DomoticaFunctie, each stored both as a
 * protobuf member and as an XML attribute. Every setter goes through the base SetPropertyAndRecord
 * and passes a lambda that re-assigns through the public setter. IsSameThing matches another
 * Intercom by address alone.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoContract]
    public class Intercom : Node, IAantal, IDomotica
    {
        public Intercom() : base()
        {
            // The symbol size is set after the base constructor has run, so it replaces any size
            // assigned there.
            Width = 8f;
            Height = 10f;
        }

        private string m_adres;

        private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;

        private int m_aantal = 1;


        [DefaultValue(1)]
        [XmlAttribute]
        [TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
        [LocalizedCategory("Text.Model.Intercom")]
        [TranslatedDisplayName("Text.Model.Aantal")]
        [ProtoMember(24001)]
        public int Aantal
        {
            get => m_aantal;
            set
            {
                // Counts below 1 are ignored without an event, so 0 or -2 leave the old value. The
                // lambda below assigns through this same setter, so a value applied through it
                // passes this check too.
                if (value < 1)
                    return;

                SetPropertyAndRecord<Intercom, int>(this, ref m_aantal, value, (t, p) => t.Aantal = p);
            }
        }
        [XmlAttribute]
        [ProtoMember(24002)]
        [LocalizedCategory("Text.Model.Intercom")]
        [TranslatedDisplayName("Text.Model.Adres")]
        public string Adres
        {
            get => m_adres;
            set { SetPropertyAndRecord<Intercom, string>(this, ref m_adres, value, (t, p) => t.Adres = p); }
        }

        [DefaultValue(DomoticaFunctie.Input)]
        [XmlAttribute]
        [ProtoMember(24003)]
        [LocalizedCategory("Text.Model.Intercom")]
        [TranslatedDisplayName("Text.Model.DomoticaFunctie")]
        public DomoticaFunctie DomoticaFunctie
        {
            get => m_domoticaFunctie;
            set => SetPropertyAndRecord<Intercom, DomoticaFunctie>(this, ref m_domoticaFunctie, value, (t, p) => t.DomoticaFunctie = p);
        }
        public override Offset GetTextOffset(float? rotation)
        {
            // Offsets follow the current Width and ignore rotation. With Width 8, left is 4.5,
            // right is 4, and top and bottom are 2.5, passed in the order left, top, right, bottom
            // as the variables are named.
            float left = Width / 2 + 0.5f;
            float right = Width / 2;
            float topBottom = 2.5f;
            return new Offset(left, topBottom, right, topBottom);
        }
        public override FlipMode FlipWhenMirrored => FlipMode.FlipParallel;

        public override bool IsSameThing(Node other)
        {
            var n = other as Intercom;
            if (n == null)
                return false;
            // Only the other node's address acts as a wildcard, so the test is one-sided. With
            // this address "A" and the other's empty, the result is true. Asked the other way
            // round it is false, because an empty or null address does not equal "A". Aantal and
            // DomoticaFunctie are not compared.
            return
                    (string.IsNullOrEmpty(n.m_adres) || m_adres == n.m_adres)
                ;
        }
    }
}
