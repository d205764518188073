/*
 * Models a door-lock node with an address, a domotica function and a count. Each of these is set
 * through the undo-recording helper. It starts at 8 wide and 9 high, reports a fixed text offset
 * derived from its width, and counts as the same thing as another lock when their addresses are
 * compatible.
 */
using Valdator.Math;
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
	[ProtoContract]
	public class Deurslot : Node, IAantal, IDomotica
	{
        public Deurslot()
		{
            // Deurslot does not override Width or Height, so these use the base Node setters.
            Width = 8;
            Height = 9;
        }

        private string m_adres;
        [XmlAttribute]
		[ProtoMember(19001)]
		[LocalizedCategory("Text.Model.Deurslot")]
        [TranslatedDisplayName("Text.Model.Adres")]
        public string Adres
        {
            get { return m_adres; }
            set { this.SetPropertyAndRecord(this, ref m_adres, value, (t, p) => t.Adres = p); }
        }

        private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;
        [DefaultValue(DomoticaFunctie.Output)]
        [XmlAttribute]
        [ProtoMember(19002)]
        [LocalizedCategory("Text.Model.Deurslot")]
        [TranslatedDisplayName("Text.Model.DomoticaFunctie")]
        public DomoticaFunctie DomoticaFunctie
        {
            get { return m_domoticaFunctie; }
            set { this.SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (t, p) => t.DomoticaFunctie = p); }
        }

        private int m_aantal = 1;
        [DefaultValue(1)]
        [XmlAttribute]
        [TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
        [ProtoMember(19003)]
        [LocalizedCategory("Text.Model.Deurslot")]
        [TranslatedDisplayName("Text.Model.Aantal")]
        public int Aantal
        {
            get
            {
                return m_aantal;
            }
            set
            {
                // Counts below 1 are dropped without any change or notification.
                if (value >= 1)
                    this.SetPropertyAndRecord(this, ref m_aantal, value, (t, p) => t.Aantal = p);
            }
        }

        public override Offset GetTextOffset(float? rotation)
        {
            // Rotation is not used; with Width 8, left and right are 4.5 and top and bottom are
            // 2.5.
            var left = Width / 2 + 0.5f;
            var right = left;
            var top = 2.5f;
            var bottom = top;
            return new Offset(left, top, right, bottom);
        }

        public override bool IsSameThing(Node other)
        {
            if (other is not Deurslot deurslot)
                return false;
            // An empty or null address on the other lock matches any address; otherwise the
            // addresses must be equal.
            return string.IsNullOrEmpty(deurslot.m_adres) || m_adres == deurslot.m_adres;
        }
	}
}
