/*
 * A 7 by 10 node with an address, a count of at least 1 and a DomoticaFunctie that defaults to
 * Input rather than Output. Changes go through SetPropertyAndRecord, and IsSameThing compares only
 * the address.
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
    public class Touchscreen : Node, IAantal, IDomotica
    {
        private string m_adres = null;
        /// <summary>
        /// Input here, matching the DefaultValue attribute on the property.
        /// </summary>
        private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;
        private int m_aantal = 1;

        public Touchscreen()
        {
            Width = 7;
            Height = 10;
        }

        #region Properties

        [XmlAttribute]
        [GlobalDisplayName("Text.Model.Adres")]
        [GlobalCategory("Text.Model.Touchscreen")]
        [ProtoBuf.ProtoMember(48001)]
        public string Adres
        {
            get => m_adres;
            set => SetPropertyAndRecord(this, ref m_adres, value, (i, v) => i.Adres = v, ResourceStringLoader.GetString(12663005));
		}

        [XmlAttribute]
        [GlobalDisplayName("Text.Model.DomoticaFunctie")]
        [GlobalCategory("Text.Model.Touchscreen")]
        [DefaultValue(DomoticaFunctie.Input)]
        [ProtoBuf.ProtoMember(48002)]
        public DomoticaFunctie DomoticaFunctie
        {
            get => m_domoticaFunctie;
            set => SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (i, v) => i.DomoticaFunctie = v, ResourceStringLoader.GetString(12662945));
        }

        [XmlAttribute]
        [GlobalDisplayName("Text.Model.Aantal")]
        [GlobalCategory("Text.Model.Touchscreen")]
        [DefaultValue(1)]
        [TypeConverter(typeof(EmptyIs1IntConverter))]
        [ProtoBuf.ProtoMember(48003)]
        public int Aantal
        {
            get => m_aantal;
			set
			{
				// Values below 1 are dropped silently; unlike ToestelKlein, this class calls no
				// InvalidateWorldArea and overrides no WorldMargin, so the count leaves its margin
				// as it is.
				if (value >= 1)
				{
					SetPropertyAndRecord(this, ref m_aantal, value, (i, v) => i.Aantal = v, ResourceStringLoader.GetString(12663623));
				}
			}
        }
        #endregion

        public override Offset GetTextOffset(float? rotation)
        {
            // Rotation is ignored; with Width 7 this gives 7 / 2 + 0.5 = 4 horizontally and 3
            // vertically, for both pairs.
            float offX = Width / 2 + 0.5f;
            float offY = 3;
            return new Offset(offX, offY, offX, offY);
        }

        public override bool IsSameThing(Node other)
        {
            if (!(other is Touchscreen otherTouchscreen))
            {
                return false;
            }

            // A null or empty address on the other node matches anything; otherwise the addresses
            // must be equal, and count and function play no part.
            return string.IsNullOrEmpty(otherTouchscreen.m_adres) || m_adres == otherTouchscreen.m_adres;
        }
    }
}
