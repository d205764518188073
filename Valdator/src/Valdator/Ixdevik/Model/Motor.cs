/*
 * A motor node with an address, a domotica role that defaults to output, a label text that
 * defaults to "M", and a count of at least one. Most setters go through SetPropertyAndRecord. The
 * count setter records through UndoEngine itself so that it can also invalidate the world area,
 * and WorldAreaMargin enlarges the top margin for counts above one. IsSameThing matches on type,
 * label and address.
 */
using Valdator.Drawing;
using Valdator.Math;
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model
{
	[Serializable]
	[ProtoContract]
	public class Motor : Node, IDomotica, IAantal
    {
		public Motor() : base() { Width = 5; Height = 5; }

        private string m_adres;
		[XmlAttribute]                                                     [ProtoMember(33001)]
		[LocalizedCategory("Text.Model.Motor")           , TranslatedDisplayName("Text.Model.Adres")]
        public string Adres
        {
            get => m_adres;
            set
            {
                this.SetPropertyAndRecord(this, ref m_adres, value, (t, p) => t.Adres = p, nameof(Adres));
            }
        }

        private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;
		[DefaultValue(DomoticaFunctie.Output)]                           
		[XmlAttribute]                                                     [ProtoMember(33002)]
		[LocalizedCategory("Text.Model.Motor")            , TranslatedDisplayName("Text.Model.DomoticaFunctie")]
        public DomoticaFunctie DomoticaFunctie
        {
            get => m_domoticaFunctie;
            set
            {
                this.SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (t, p) => t.DomoticaFunctie = p, nameof(DomoticaFunctie));
            }
        }

        private string m_tekst = "M";
		[DefaultValue("M")]                                              
		[XmlAttribute]                                                     [ProtoMember(33003)]
		[LocalizedCategory("Text.Model.Motor")           , TranslatedDisplayName("Text.Model.Tekst")]
        public string Tekst
        {
            get => m_tekst;
            set
            {
                this.SetPropertyAndRecord(this, ref m_tekst, value, (t, p) => t.Tekst = p, nameof(Tekst));
            }
        }

        private int m_aantal = 1;
        [DefaultValue(1)]                                                  
        [TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
        [XmlAttribute]                                                     [ProtoMember(33004)]
        [LocalizedCategory("Text.Model.Motor")          , TranslatedDisplayName("Text.Model.Aantal")]
        public int Aantal
        {
            get => m_aantal;
            set
            {
                // Values below 1 are dropped before recording, so the previous count stays.
                if (value < 1) return;
                // Unlike the other setters, this one invalidates the world area on change, because
                // the margin below depends on the count.
                if(UndoEngine.TrySetValue(this, ref m_aantal, value, (t, p) => t.Aantal = p))
                {
                    InvalidateWorldArea(); // De boorjes raken soms buiten m'n bounding box
                    OnPropertyChanged(nameof(Aantal));
                }
            }
        }

        internal override WorldAreaMargin WorldAreaMargin
        {
            get
            {
                var margin = base.WorldAreaMargin;
                if (m_aantal > 1) // De boorjes raken soms buiten m'n bounding box
                {
                    // Example: going from 1 to 2 adds 3 to the top margin, and going back to 1
                    // removes it once the Aantal setter has invalidated the area.
                    margin.Top += 3;
                }
                return margin;
            }
        }

        public override bool IsSameThing(Node other)
        {
            var od = other as Motor;
            if (od == null) return false;

            // An empty address on the other motor matches any address; after that the label must
            // match exactly, since string equality is ordinal and case-sensitive.
            if(!string.IsNullOrEmpty(od.m_adres) && m_adres != od.m_adres) return false;
            if (m_tekst != od.m_tekst) return false;

            return true;
        }
    }
}
