/*
 * A Node subtype, 6 wide and 12 high, that holds a TrillingsdetectorType, an address, a
 * DomoticaFunctie defaulting to Input, a count and an Actief flag. Every setter records the change
 * through SetPropertyAndRecord for undo. Each value is serialized as an XML attribute and as a
 * protobuf member tagged 50001 to 50005. IsSameThing matches nodes by address, Actief and Type.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoContract]
    public class Trillingsdetector : Node, IAantal, IDomotica
    {
        [LocalizedCategory("Text.Model.Trillingsdetector")]
        [TranslatedDisplayName("Text.Model.Type")]
        [XmlAttribute]
        [ProtoMember(50001), DefaultValue(TrillingsdetectorType.Glasbreuk)]
        public TrillingsdetectorType Type
        {
            get => m_type;
            set => this.SetPropertyAndRecord(this, ref m_type, value, (t, p) => t.Type = p);
        }

        [LocalizedCategory("Text.Model.Trillingsdetector")]
        [TranslatedDisplayName("Text.Model.Adres")]
        [XmlAttribute]
        [ProtoMember(50002)]
        public string Adres
        {
			get => this.m_adres;
			set => this.SetPropertyAndRecord(this, ref this.m_adres, value, (t, p) => t.Adres = p);
		}

		[LocalizedCategory("Text.Model.Trillingsdetector")]
		[TranslatedDisplayName("Text.Model.DomoticaFunctie")]
		[XmlAttribute]
		[DefaultValue(DomoticaFunctie.Input)]
		[ProtoMember(50003)]
		public DomoticaFunctie DomoticaFunctie
		{
			get => this.m_domoticaFunctie;
			set => this.SetPropertyAndRecord(this, ref this.m_domoticaFunctie, value, (t, p) => t.DomoticaFunctie = p);
		}

		[LocalizedCategory("Text.Model.Trillingsdetector")]
		[TranslatedDisplayName("Text.Model.Aantal")]
		[XmlAttribute, TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
		[ProtoMember(50004), DefaultValue(1)]
		public int Aantal
		{
			get => this.m_aantal;
			set
			{
				// A count below 1 is dropped without changing the value or recording an undo step.
				if (value < 1) return;
                this.SetPropertyAndRecord(this, ref this.m_aantal, value, (t, p) => t.Aantal = p);
            }
		}

        [LocalizedCategory("Text.Model.Trillingsdetector")]
        [TranslatedDisplayName("Text.Model.Actief")]
		[XmlAttribute]
		[DefaultValue(JaNee.Nee)]
		[ProtoMember(50005)]
		public JaNee Actief
		{
			get => m_actief;
			set => this.SetPropertyAndRecord(this, ref m_actief, value, (t, p) => t.Actief = p);
		}

		public Trillingsdetector()
		{
			this.Width = 6;
			this.Height = 12;
		}

		private TrillingsdetectorType m_type;
		private JaNee m_actief;
		private string m_adres;
		private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;
		/// <summary>
		/// The initializers for DomoticaFunctie and the count equal their DefaultValue attributes,
		/// so values left out at save time read back the same.
		/// </summary>
		private int m_aantal = 1;

        /// <summary>
        /// With Width 6, both x values are 3.5. The two vertical values are 4 and 1.5, and the
        /// rotation is ignored.
        /// </summary>
        public override Offset GetTextOffset(float? rotation) => new Offset(this.Width / 2 + .5f, 4, this.Width / 2 + .5f, 1.5f);

		public override FlipMode FlipWhenMirrored => FlipMode.FlipOrthogonal;

		public override bool IsSameThing(Node other)
		{
			if (other is not Trillingsdetector typed) return false;
			// An empty address on other matches any address here, but Actief and Type must still
			// be equal. The count and DomoticaFunctie are not compared.
			return (string.IsNullOrEmpty(typed.m_adres) || this.m_adres == typed.m_adres) && this.m_actief == typed.m_actief && this.m_type == typed.m_type;
		}
    }
}
