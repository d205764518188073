/*
 * Models a battery node with a count of at least one; the count only affects the top margin, and
 * any two batteries compare as the same thing.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoContract]
    public class Batterij : Node, IAantal
    {
        #region Variables
        private int m_aantal = 1;
        #endregion

        #region Constructors
        public Batterij()
        {
            Width = 7f;
            Height = 7f;
        }
        #endregion

        #region Properties

        [XmlAttribute]
        [DefaultValue(1)]
        [ProtoMember(9001)]
        [TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
        [LocalizedCategory("Text.Model.Batterij")]
        [TranslatedDisplayName("Text.Model.Aantal")]
        public int Aantal
        {
            get => m_aantal;
            set
            {
                // Values below 1 are ignored without an error, so the stored count never drops
                // below its initial 1.
                if (value < 1) return;
                this.SetPropertyAndRecord(this, ref m_aantal, value, (t, p) => t.Aantal = p, nameof(Aantal));
            }
        }

        #endregion


        #region Functions
        public override bool IsSameThing(Node other)
        {
            // Only the type is checked, so two batteries match whatever their Aantal.
            if (!(other is Batterij u)) return false;
            return true;
        }
        internal override WorldAreaMargin WorldAreaMargin
        {
            get
            {
                var baseMargin = base.WorldAreaMargin;
                // A count above one reserves 2 extra units at the top.
                if (m_aantal > 1)
                {
                    baseMargin.Top += 2;
                }

                return baseMargin;
            }
        }
        #endregion
    }
}
