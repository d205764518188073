using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// Overvoltage protection (spark gap or lightning protection) in a circuit, with an optional
    /// text drawn above it.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class Overspanningsbeveiliging : Node
    {
        #region Variables

        private OverspanningsbeveiligingType m_type;
        private string m_tekst;

        #endregion
        #region Constructors

        public Overspanningsbeveiliging()
        {
            Width = 6;
            Height = 10;
        }

        #endregion
        #region Properties

        [XmlAttribute]
        [DefaultValue(OverspanningsbeveiligingType.Vonkbrug)]
        [LocalizedCategory("Text.Model.Overspanningsbeveiliging")]
        [TranslatedDisplayName("Text.Model.Type")]
        [ProtoMember(38001)]
        public OverspanningsbeveiligingType Type
        {
            get => m_type;
            set => this.SetPropertyAndRecord(this, ref m_type, value, (t, p) => t.Type = p, nameof(Type));
        }

        [XmlAttribute]
        [DefaultValue(null)]
        [LocalizedCategory("Text.Model.Overspanningsbeveiliging")]
        [TranslatedDisplayName("Text.Model.Tekst")]
        [ProtoMember(38002)]
        public string Tekst
        {
            get => m_tekst;
            set => this.SetPropertyAndRecord(this, ref m_tekst, value, (t, p) => t.Tekst = p, nameof(Tekst));
        }

        #endregion
        #region Functions

        public override bool IsSameThing(Node other)
        {
            if (!(other is Overspanningsbeveiliging overspanningsbeveiliging)) return false;
            return m_type == overspanningsbeveiliging.m_type && m_tekst == overspanningsbeveiliging.m_tekst;
        }

        #endregion
    }
}
