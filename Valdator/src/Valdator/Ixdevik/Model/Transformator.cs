/*
 * A Node subtype, 12 wide and 10 high, with an address, a DomoticaFunctie, a text and several
 * JaNee and VeiligheidstransformatorType options. Each value is recorded for undo through
 * SetPropertyAndRecord and serialized as an XML attribute and a protobuf member. The class also
 * overrides the base ToonOpGrondplan, so that value shows in the property grid and is stored under
 * this class's own protobuf tag. The options feed GetTextOffset, which shifts the text positions
 * depending on which options are set. They also feed IsSameThing, which compares them together
 * with the text.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoContract]
    public class Transformator : Node, IDomotica
    {
        /// <summary>
        /// The ProtoMember tags 49001 to 49007 identify these values in stored protobuf data, so
        /// they must not be renumbered or reused.
        /// </summary>
        [LocalizedCategory("Text.Model.Transformator")]
        [TranslatedDisplayName("Text.Model.Adres")]
        [XmlAttribute]
        [ProtoMember(49001)]
        public string Adres
        {
            get => this.m_adres;
            set => this.SetPropertyAndRecord(this, ref this.m_adres, value, (t, p) => t.Adres = p);
        }

        [LocalizedCategory("Text.Model.Transformator")]
        [TranslatedDisplayName("Text.Model.DomoticaFunctie")]
        [XmlAttribute]
        [ProtoMember(49002)]
        [DefaultValue(DomoticaFunctie.Output)]
        public DomoticaFunctie DomoticaFunctie
        {
            get => m_domoticaFunctie;
            set => this.SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (t, p) => t.DomoticaFunctie = p);
        }

        /// <summary>
        /// Browsable(true) makes this override visible in the property grid.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("Text.Model.Transformator")]
        [TranslatedDisplayName("Text.Model.ToonOpGrondplan")]
        [XmlAttribute]
        [DefaultValue(JaNee.Nee)]
        [ProtoMember(49003)]
        public override JaNee ToonOpGrondplan
        {
            get => this.m_toonOpGrondplan;
            set => this.SetPropertyAndRecord(this, ref this.m_toonOpGrondplan, value, (t, p) => t.ToonOpGrondplan = p, nameof(ToonOpGrondplan));
        }

        [LocalizedCategory("Text.Model.Transformator")]
        [TranslatedDisplayName("Text.Model.Tekst")]
        [XmlAttribute]
        [ProtoMember(49004)]
        public string Tekst
        {
            get => this.m_tekst;
            set => this.SetPropertyAndRecord(this, ref this.m_tekst, value, (t, p) => t.Tekst = p);
        }

        [LocalizedCategory("Text.Model.Transformator")]
        [TranslatedDisplayName("")]
        [XmlAttribute]
        [DefaultValue(JaNee.Nee)]
        [ProtoMember(49005)]
        public JaNee Beschermingstransformator
        {
            get => this.m_beschermingstransformator;
            set => this.SetPropertyAndRecord(this, ref this.m_beschermingstransformator, value, (t, p) => t.Beschermingstransformator = p);
        }

        [LocalizedCategory("Text.Model.Transformator")]
        [TranslatedDisplayName("Text.Model.Kortsluitvast")]
        [XmlAttribute]
        [DefaultValue(JaNee.Nee)]
        [ProtoMember(49006)]
        public JaNee Kortsluitvast
        {
            get => this.m_kortsluitvast;
            set => this.SetPropertyAndRecord(this, ref this.m_kortsluitvast, value, (t, p) => t.Kortsluitvast = p);
        }

        [LocalizedCategory("Text.Model.Transformator")]
        [TranslatedDisplayName("Text.Model.Veiligheidstransformator")]
        [XmlAttribute]
        [DefaultValue(VeiligheidstransformatorType.Nee)]
        [ProtoMember(49007)]
        public VeiligheidstransformatorType Veiligheidstransformator
        {
            get => this.m_veiligheidstransformator;
            set => this.SetPropertyAndRecord(this, ref this.m_veiligheidstransformator, value, (t, p) => t.Veiligheidstransformator = p);
        }

        public Transformator()
        {
            this.Width = 12;
            this.Height = 10;
        }

        public override FlipMode FlipWhenMirrored => FlipMode.FlipParallel;

        private string m_adres;
        private string m_tekst;
        private JaNee m_toonOpGrondplan;
        private JaNee m_beschermingstransformator;
        private JaNee m_kortsluitvast;
        private VeiligheidstransformatorType m_veiligheidstransformator;
        private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;

        public override bool IsSameThing(Node other)
        {
            if (other is not Transformator typed) return false;
            // Adres and DomoticaFunctie take no part in the comparison. The three options and the
            // text must all be equal.
            return this.m_beschermingstransformator == typed.m_beschermingstransformator
                   && this.m_kortsluitvast == typed.m_kortsluitvast
                   && this.m_tekst == typed.m_tekst
                   && this.m_veiligheidstransformator == typed.m_veiligheidstransformator;
        }

        public override Offset GetTextOffset(float? rotation)
        {
            // x is fixed at 6.5, which equals half the constructor's Width of 12 plus 0.5. It does
            // not follow later changes to Width.
            float x = 6.5f, boventekst, ondertekst, basis;
            // Without a Veiligheidstransformator, the positions depend on the other two options.
            // Beschermingstransformator Ja moves boventekst and basis from 2.5 to 3, and
            // Kortsluitvast Ja moves ondertekst from 4 to 5.
            if (this.m_veiligheidstransformator == VeiligheidstransformatorType.Nee)
            {
                boventekst = basis = this.m_beschermingstransformator == JaNee.Ja ? 3 : 2.5f;
                ondertekst = this.m_kortsluitvast == JaNee.Ja ? 5 : 4;
            }
            else
            {
                // Any other VeiligheidstransformatorType ignores the two JaNee options and uses
                // 3.5 and 6.5.
                boventekst = basis = 3.5f;
                ondertekst = 6.5f;
            }
            // A non-empty text moves only boventekst down, by 2.5; basis keeps its earlier value.
            // For example, no Veiligheidstransformator, Beschermingstransformator Ja,
            // Kortsluitvast Nee and a text give boventekst 5.5, basis 3 and ondertekst 4.
            if (!string.IsNullOrEmpty(this.m_tekst)) boventekst += 2.5f;

            return new Offset(x, boventekst, ondertekst, basis);
        }
    }
}
