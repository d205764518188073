/*
 * Slot node in the diagram model, carrying a type, an address, a DomoticaFunctie and a count.
 * Every property setter goes through SetPropertyAndRecord, passing a lambda that reapplies the
 * value through the same property together with the property's name. Each property has a
 * ProtoMember number in the 41001–41004 range. Aantal ignores values below 1. IsSameThing matches
 * two slots by type, and treats an empty address on the other slot as matching any address.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using log4net;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoContract]
    public class Slot : Node, IAantal, IDomotica
    {
        #region members

        private SlotType m_type;
        private string m_adres;
        /// <summary>
        /// Starts at Input, the same value as the DefaultValue attribute on the property, so XML
        /// serialization leaves out an unchanged function.
        /// </summary>
        private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;
        /// <summary>
        /// Starts at 1, which matches both DefaultValue(1) and the setter's lower bound, so a new
        /// slot already holds a valid count.
        /// </summary>
        private int m_aantal = 1;

        #endregion

        #region constructors

        public Slot()
        {
            Width = 5;
            Height= 12;
        }

        #endregion

        #region properties

        [DefaultValue(SlotType.Codeslot)]
        [XmlAttribute]
        [LocalizedCategory("Text.Model.Slot")]
        [TranslatedDisplayName("Text.Model.Type")]
        [ProtoMember(41001)]
        public SlotType Type
        {
            get { return m_type; }
            set
            {
                this.SetPropertyAndRecord(this, ref m_type, value,
                        (t, p) => t.Type = p, nameof(Type)
                );
            }
        }
        [XmlAttribute]
        [LocalizedCategory("Text.Model.Slot")]
        [TranslatedDisplayName("Text.Model.Adres")]
        [ProtoMember(41002)]
        public string Adres
        {
            get { return m_adres; }
            set
            {
                this.SetPropertyAndRecord(this, ref m_adres, value,
                        (t, p) => t.Adres = p, nameof(Adres)
                );
            }
        }
        [DefaultValue(DomoticaFunctie.Input)]
        [XmlAttribute]
        [LocalizedCategory("Text.Model.Slot")]
        [TranslatedDisplayName("Text.Model.DomoticaFunctie")]
        [ProtoMember(41003)]
        public DomoticaFunctie DomoticaFunctie
        {
            get { return m_domoticaFunctie; }
            set
            {
                this.SetPropertyAndRecord(this, ref m_domoticaFunctie, value,
                        (t, p) => t.DomoticaFunctie = p, nameof(DomoticaFunctie)
                );
            }
        }


        [DefaultValue(1)]
        [XmlAttribute]
        [LocalizedCategory("Text.Model.Slot")]
        [TranslatedDisplayName("Text.Model.Aantal")]
        [ProtoMember(41004)]
        [TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
        public int Aantal
        {
            get { return m_aantal; }
            set
            {
                // A value of 0 or -3 returns before SetPropertyAndRecord is called, so the stored
                // count stays unchanged and nothing is recorded.
                if (value < 1)
                {
                    // allows revert on editing an empty field.
                    return;
                }

                this.SetPropertyAndRecord(this, ref m_aantal, value,
                        (t, p) => t.Aantal = p, nameof(Aantal)
                );
            }
        }

        #endregion

        #region functions

        public override Offset GetTextOffset(float? rotation)
        {
            // The rotation argument is not used. With the constructor width of 5, h = 5 / 2 + 0.5
            // = 3.0, and v is fixed at 3, so the offset is (3, 3, 3, 3).
            var h = Width / 2 + 0.5f;
            var v= 3f;
            return new Offset(h, v, h, v);
        }

        public override bool IsSameThing(Node other)
        {
            // Any node that is not a Slot, including null, gives false.
            var slot = other as Slot;
            if (slot == null) { return false; }
            // The check is not symmetric. A slot with address "x" matches one with an empty
            // address, but the empty one does not match "x" back, because its own null or empty
            // address is then compared against "x".
            return
                (string.IsNullOrEmpty(slot.m_adres) || m_adres == slot.m_adres) &&
                m_type == slot.m_type;

        }
      
        #endregion
    }
}
