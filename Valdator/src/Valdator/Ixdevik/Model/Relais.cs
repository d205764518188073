using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// Relay in a circuit: a box whose symbol inside follows its type (impulse switch, dimmer,
    /// staircase timer, thermostat, time switch or plain relay).
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class Relais : Node
    {
        #region Variables

        private RelaisType m_type;

        #endregion
        #region Constructors

        public Relais()
        {
            Width = 8;
            Height = 5;
        }

        #endregion
        #region Properties

        [XmlAttribute]
        [DefaultValue(RelaisType.NietGespecifieerd)]
        [LocalizedCategory("Text.Model.Relais")]
        [TranslatedDisplayName("Text.Model.Type")]
        [ProtoMember(40001)]
        public RelaisType Type
        {
            get => m_type;
            set => this.SetPropertyAndRecord(this, ref m_type, value, (t, p) => t.Type = p, nameof(Type));
        }

        #endregion
        #region Functions

        public override bool IsSameThing(Node other)
        {
            if (!(other is Relais relais)) return false;
            return m_type == relais.m_type;
        }

        #endregion
    }
}
