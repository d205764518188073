/*
 * Defines a 9 by 9 meter node with one text, kWh unless changed. The text is set through
 * SetPropertyAndRecord and stored as an XML attribute and protobuf field 45001. It is the only
 * value compared when deciding whether two meters are the same thing.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// Meter symbol showing a text, "kWh" by default.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class Teller : Node
    {
        #region Fields

        /// <summary>
        /// Starts as kWh to match the DefaultValue attribute on Tekst, so XML serialization leaves
        /// out an unchanged text.
        /// </summary>
        string m_tekst = "kWh";

        #endregion

        #region Constructors

        public Teller()
        {
            Width = 9;
            Height = 9;
        }
        #endregion

        #region Properties

        [XmlAttribute]
        [DefaultValue("kWh")]
        [LocalizedCategory("Text.Model.Teller")]
        [TranslatedDisplayName("Text.Model.Tekst")]
        [ProtoMember(45001)]
        public string Tekst
        {
            get { return m_tekst; }
            set
            {
                this.SetPropertyAndRecord(this, ref m_tekst, value,
                        (t, p) => t.Tekst = p, nameof(Tekst)
                );
            }
        }

        #endregion
        #region IsSameThing

        /// <summary>
        /// Two meters are the same thing exactly when their texts match.
        /// </summary>
        public override bool IsSameThing(Node other)
        {
            var teller = other as Teller;
            // Null or any node that is not a Teller gives false.
            if (teller == null) { return false; }
            // Ordinal string equality: two null texts match, but null and empty do not.
            return
                m_tekst == teller.m_tekst;
        }

        #endregion
    }
}
