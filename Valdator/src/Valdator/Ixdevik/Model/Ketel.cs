/*
 * Models a Ketel node with Aantal, Adres, DomoticaFunctie, Type, Energiebron and WarmteFunctie,
 * stored under protobuf numbers 25001 to 25006 and as XML attributes. Aantal and Type change the
 * node's extent, because WorldAreaMargin reads both. Their setters therefore call
 * UndoEngine.TrySetValue directly and, when it reports a change, invalidate the world area before
 * raising PropertyChanged. The remaining setters use SetPropertyAndRecord. ToonOpBom starts as
 * Nee, in agreement with the DefaultForToonOpBom override.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoContract]
    public class Ketel : Node, IAantal, IDomotica
    {
        public Ketel() 
            : base()
        {
            // Size 9 by 9 and ToonOpBom Nee are set after the base constructor runs. The Nee here
            // agrees with DefaultForToonOpBom below.
            Width = 9f;
            Height = 9f;
            ToonOpBom = JaNee.Nee;
        }

        private string m_adres;

        private KetelType m_type;

        private Energiebron m_energiebron;

        private WarmteFunctie m_warmteFunctie;

        private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;

        private int m_aantal = 1;


        [DefaultValue(1)]
        [XmlAttribute]
        [TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
        [LocalizedCategory("Text.Model.Ketel")]
        [TranslatedDisplayName("Text.Model.Aantal")]
        [ProtoMember(25001)]
        public int Aantal
        {
            get => m_aantal;
            set
            {
                // Counts below 1 are dropped without any change, invalidation or event.
                if (value < 1)
                    return;

                // The world area is invalidated only when TrySetValue reports a change, because
                // WorldAreaMargin depends on m_aantal. Going from 1 to 2 adds 3 to the top margin.
                // Going from 2 to 5 leaves the margin unchanged.
                if (UndoEngine.TrySetValue(this, ref m_aantal, value, (t, p) => t.Aantal = p))
                {
                    InvalidateWorldArea();
                    OnPropertyChanged(nameof(Aantal));
                }
            }
        }

        [XmlAttribute]
        [ProtoMember(25002)]
        [LocalizedCategory("Text.Model.Ketel")]
        [TranslatedDisplayName("Text.Model.Adres")]
        public string Adres
        {
            get => m_adres;
            set { SetPropertyAndRecord<Ketel, string>(this, ref m_adres, value, (t, p) => t.Adres = p); }
        }
        
        [DefaultValue(DomoticaFunctie.Output)]
        [XmlAttribute]
        [ProtoMember(25003)]
        [LocalizedCategory("Text.Model.Ketel")]
        [TranslatedDisplayName("Text.Model.DomoticaFunctie")]
        public DomoticaFunctie DomoticaFunctie
        {
            get => m_domoticaFunctie;
            set => SetPropertyAndRecord<Ketel, DomoticaFunctie>(this, ref m_domoticaFunctie, value, (t, p) => t.DomoticaFunctie = p);
        }

        [DefaultValue(KetelType.NietGespecifieerd)]
        [XmlAttribute]
        [ProtoMember(25004)]
        [LocalizedCategory("Text.Model.Ketel")]
        [TranslatedDisplayName("Text.Model.Type")]
        public KetelType Type
        {
            get => m_type;
            set
            {
                // Type feeds both WorldAreaMargin and GetTextOffset, so it takes the same
                // invalidate-then-notify step as Aantal.
                if (UndoEngine.TrySetValue(this, ref m_type, value, (t, p) => t.Type = p))
                {
                    InvalidateWorldArea();
                    OnPropertyChanged(nameof(Type));
                }
            }
        }

        [DefaultValue(Energiebron.NietGespecifieerd)]
        [XmlAttribute]
        [ProtoMember(25005)]
        [LocalizedCategory("Text.Model.Ketel")]
        [TranslatedDisplayName("Text.Model.Energiebron")]
        public Energiebron Energiebron
        {
            get => m_energiebron;
            set => SetPropertyAndRecord<Ketel, Energiebron>(this, ref m_energiebron, value, (t, p) => t.Energiebron = p);
        }

        [DefaultValue(WarmteFunctie.NietGespecifieerd)]
        [XmlAttribute]
        [ProtoMember(25006)]
        [LocalizedCategory("Text.Model.Ketel")]
        [TranslatedDisplayName("Text.Model.WarmteFunctie")]
        public WarmteFunctie WarmteFunctie
        {
            get => m_warmteFunctie;
            set => SetPropertyAndRecord<Ketel, WarmteFunctie>(this, ref m_warmteFunctie, value, (t, p) => t.WarmteFunctie = p);
        }

        /// <summary>
        /// Hidden from display and from XML. It must stay in agreement with the ToonOpBom value set
        /// in the constructor.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        protected override JaNee DefaultForToonOpBom => JaNee.Nee;

        internal override WorldAreaMargin WorldAreaMargin
        {
            get
            {
                var result = base.WorldAreaMargin;
                // One condition covers both cases, so the extra 3 is added only once. Aantal 3
                // with Type Warmtewisselaar still gives the base Top plus 3.
                if (m_aantal > 1 || m_type == KetelType.Warmtewisselaar)
                    result.Top += 3;
                return result;
            }
        }


        public override bool IsSameThing(Node other)
        {
            var n = other as Ketel;
            if (n == null)
                return false;
            // The address is a one-sided wildcard: an empty or null address on the other node
            // matches any address here. Energiebron, Type and WarmteFunctie must match exactly.
            // Aantal and DomoticaFunctie are not compared.
            return
                (string.IsNullOrEmpty(n.m_adres) || m_adres == n.m_adres) &&
                m_energiebron == n.m_energiebron &&
                m_type == n.m_type &&
                m_warmteFunctie == n.m_warmteFunctie
                ;
        }
        public override Offset GetTextOffset(float? rotation)
        {
            var o = base.GetTextOffset(rotation);
            // A Warmtewisselaar moves the text 2 further at the top, alongside the extra top
            // margin that WorldAreaMargin gives the same type.
            if (m_type == KetelType.Warmtewisselaar)
                o.Top += 2;
            return o;
        }
    }
}
