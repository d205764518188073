/*
 * An 8 by 6 node with an address, a DomoticaFunctie that defaults to Output, a text and a count of
 * at least 1. A count above 1 adds 2 to the top of its world margin, so changing the count
 * invalidates the world area. IsSameThing matches on address and text and ignores count and
 * function.
 */
using Valdator.Ixdevik.Converters;
using Valdator.Ixdevik.Rendering;

using System;
using System.ComponentModel;
using Valdator.Metrics;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using Valdator;
using Valdator.Globalization;
using Valdator.Math;
using Valdator.Ixdevik.Serializers;


namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoBuf.ProtoContract]
    public class ToestelKlein : Node, IAantal, IDomotica
    {
        private string m_adres = null;
        private string m_tekst = null;
        /// <summary>
        /// The Aantal setter keeps this at 1 or more; a value of 1 adds no margin.
        /// </summary>
        private int m_aantal = 1;
        private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;

        public ToestelKlein()
        {
            Width = 8;
            Height = 6;
            ToonOpBom = JaNee.Nee;
        }

        #region Properties

        [XmlAttribute]
        [GlobalDisplayName("Text.Model.Adres")]
        [GlobalCategory("Text.Model.Toestel")]
        [ProtoBuf.ProtoMember(47001)]
        public string Adres
        {
            get => m_adres;
            set => SetPropertyAndRecord(this, ref m_adres, value, (i, v) => i.Adres = v, ResourceStringLoader.GetString(12663005));
		}

        [XmlAttribute]
        [GlobalDisplayName("Text.Model.DomoticaFunctie")]
        [GlobalCategory("Text.Model.Toestel")]
        [DefaultValue(DomoticaFunctie.Output)]
        [ProtoBuf.ProtoMember(47002)]
        public DomoticaFunctie DomoticaFunctie
        {
            get => m_domoticaFunctie;
            set => SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (i, v) => i.DomoticaFunctie = v, ResourceStringLoader.GetString(12662945));
        }

        [XmlAttribute]
        [GlobalDisplayName("Text.Model.Tekst")]
        [GlobalCategory("Text.Model.Toestel")]
        [ProtoBuf.ProtoMember(47003)]
        public string Tekst
        {
            get => m_tekst;
            set => SetPropertyAndRecord(this, ref m_tekst, value, (i, v) => i.Tekst = v, ResourceStringLoader.GetString(12663204));
		}

        [XmlAttribute]
        [GlobalDisplayName("Text.Model.Aantal")]
        [GlobalCategory("Text.Model.Toestel")]
        [DefaultValue(1)]
        [TypeConverter(typeof(EmptyIs1IntConverter))]
        [ProtoBuf.ProtoMember(47004)]
        public int Aantal
        {
            get => m_aantal;
			set
			{
				// Values below 1, such as 0 or -3, are ignored without error and leave the count
				// unchanged.
				if (value >= 1)
				{
					// Invalidation and the change notice run only when this call returns true; the
					// area must be redone because WorldMargin depends on m_aantal.
					if (UndoEngine.SetPropertyAndRecord(this, ref m_aantal, value, (i, v) => i.Aantal = v))
					{
						InvalidateWorldArea();
						OnPropertyChanged(ResourceStringLoader.GetString(12663623));
					}
				}
			}
        }
        #endregion

        [XmlIgnore]
        [Browsable(false)]
        protected override JaNee DefaultForToonOpBom => JaNee.Nee;

        public override Offset GetTextOffset(float? rotation)
        {
            // Rotation is ignored; with Width 8 this gives 8 / 2 + 0.5 = 4.5 horizontally and 2.5
            // vertically, repeated for both pairs.
            float offX = Width / 2 + 0.5f;
            float offY = 2.5f;
            return new Offset(offX, offY, offX, offY);
        }
        internal override WorldAreaMargin WorldMargin
        {
            get
            {
                var baseOffset = base.WorldMargin;
                // Example: Aantal 3 returns the base margin with Top raised by 2, while Aantal 1
                // returns it as the base produced it.
                if (m_aantal > 1)
                {
                    baseOffset.Top += 2;
                }
                return baseOffset;
            }
        }

        public override bool IsSameThing(Node other)
        {
            if (!(other is ToestelKlein otherToestelKlein))
            {
                return false;
            }

            // Same one-sided address rule as Toestel, where a null or empty address on the other
            // node matches; the texts must be equal, and null equals null.
            return (string.IsNullOrEmpty(otherToestelKlein.m_adres) || m_adres == otherToestelKlein.m_adres) && m_tekst == otherToestelKlein.m_tekst;
        }
    }
}
