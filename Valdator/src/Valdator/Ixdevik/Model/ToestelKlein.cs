/*
 * A Node subtype, 8 wide and 6 high, that holds an address, a DomoticaFunctie, a text and a count.
 * Each value is serialized both as an XML attribute and as a protobuf member. Every setter goes
 * through the undo machinery, so edits can be recorded and reverted. The count differs from the
 * rest: a value above 1 reserves 2 extra units above the node in WorldAreaMargin, so its setter
 * also invalidates the world area. IsSameThing matches nodes of this type by address and text.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoContract]
    public class ToestelKlein : Node, IAantal, IDomotica
    {
        [LocalizedCategory("Text.Model.Toestel")]
        [TranslatedDisplayName("Text.Model.Adres")]
        [XmlAttribute]
        [ProtoMember(47001)]
        public string Adres
        {
            get => this.m_adres;
            set => this.SetPropertyAndRecord(this, ref this.m_adres, value, (t, p) => t.Adres = p);
        }

        [LocalizedCategory("Text.Model.Toestel")]
        [TranslatedDisplayName("Text.Model.DomoticaFunctie")]
        [XmlAttribute]
        [ProtoMember(47002)]
        [DefaultValue(DomoticaFunctie.Output)]
        public DomoticaFunctie DomoticaFunctie
        {
            get => this.m_domoticaFunctie;
            set => this.SetPropertyAndRecord(this, ref this.m_domoticaFunctie, value, (t, p) => t.DomoticaFunctie = p);
        }

        [LocalizedCategory("Text.Model.Toestel")]
        [TranslatedDisplayName("Text.Model.Tekst")]
        [XmlAttribute]
        [ProtoMember(47003)]
        public string Tekst
        {
            get => this.m_tekst;
            set => this.SetPropertyAndRecord(this, ref this.m_tekst, value, (t, p) => t.Tekst = p);
        }

        [LocalizedCategory("Text.Model.Toestel")]
        [TranslatedDisplayName("Text.Model.Aantal")]
        [XmlAttribute, TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
        [ProtoMember(47004), DefaultValue(1)]
        public int Aantal
        {
            get => this.m_aantal;
            set
            {
                // Values below 1 are dropped silently: nothing changes and no undo step is
                // recorded.
                if (value < 1) return;
                // TrySetValue is used here instead of SetPropertyAndRecord, so the area
                // invalidation and the change notification run only when the stored value really
                // changed.
                if (UndoEngine.TrySetValue(this, ref this.m_aantal, value, (t, p) => t.Aantal = p))
                {
                    InvalidateWorldArea();
                    OnPropertyChanged(nameof(Aantal));
                }
            }
        }

        public ToestelKlein()
        {
            this.Width = 8;
            this.Height = 6;
            // This matches the DefaultForToonOpBom override below, so a newly built node already
            // holds its default value.
            this.ToonOpBom = JaNee.Nee;
        }

        [XmlIgnore, Browsable(false)]
        protected override JaNee DefaultForToonOpBom => JaNee.Nee;

        private string m_adres;
        private string m_tekst;
        /// <summary>
        /// Field initializers must equal the DefaultValue attributes. The serializers leave out
        /// values equal to the default, so a mismatch would change the value on reload.
        /// </summary>
        private int m_aantal = 1;
        private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;

        public override Offset GetTextOffset(float? rotation)
        {
            // With the constructor's Width of 8 this gives x = 4.5. The rotation argument is not
            // used.
            var x = this.Width / 2 + .5f;
            var y = 2.5f;

            return new Offset(x, y, x, y);
        }

        internal override WorldAreaMargin WorldAreaMargin
        {
            get
            {
                var margin = base.WorldAreaMargin;
                if (this.m_aantal > 1) margin.Top += 2f;
                return margin;
            }
        }

        public override bool IsSameThing(Node other)
        {
            if (other is not ToestelKlein typed) return false;
            // Only the other node's address is checked for emptiness. An empty address on other
            // matches any address here, but not the other way round. The texts must match exactly.
            return (string.IsNullOrEmpty(typed.m_adres) || this.m_adres == typed.m_adres) && this.m_tekst == typed.m_tekst;
        }
    }
}
