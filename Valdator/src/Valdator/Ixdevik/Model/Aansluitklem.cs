/*
 * Connection-terminal node with a 5 by 8 footprint and optional text. Text edits and the
 * floor-plan flag go through SetPropertyAndRecord. Each call passes a lambda that writes back
 * through the same setter. StartSubkring is overridden only to add serialization attributes, and
 * its value stays in the base class. Two terminals count as the same thing when their texts are
 * equal. Text placement depends on rotation.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// Aansluitkanaal
    /// </summary>
    [ProtoContract]
    [Serializable]
    public class Aansluitklem : Node
    {
        public Aansluitklem()
        {
            Width = 5;
            Height = 8;
        }

        string m_tekst = null;
        /// <summary>
        /// Protobuf tags 3001–3003 identify this subclass's members in stored data. Renumbering
        /// them would break reading previously saved files.
        /// </summary>
        [XmlAttribute, ProtoMember(3001), LocalizedCategory("Text.Model.Aansluitklem"), TranslatedDisplayName("Text.Model.Tekst")]
        public string Tekst
        {
            get { return m_tekst; }
            set
            {
                SetPropertyAndRecord(this, ref m_tekst, value, (x, v) => x.Tekst = v);
            }
        }

        JaNee m_toonOpGrondplan = JaNee.Nee;
        /// <summary>
        /// XmlSerializer omits the attribute when the value equals DefaultValue. The field
        /// initializer and DefaultValue must therefore stay equal, or a default value would not
        /// survive a reload.
        /// </summary>
        [Browsable(true), DefaultValue(JaNee.Nee), XmlAttribute, ProtoMember(3002), LocalizedCategory("Text.Model.Aansluitklem"), TranslatedDisplayName("Text.Model.ToonOpGrondplan")]
        public override JaNee ToonOpGrondplan
        {
            get { return m_toonOpGrondplan; }
            set
            {
                SetPropertyAndRecord(this, ref m_toonOpGrondplan, value, (x, v) => x.ToonOpGrondplan = v);
            }
        }

        [Browsable(true), XmlAttribute, ProtoMember(3003)]
        public override AutomatischNee StartSubkring
        {
            get
            {
                return base.StartSubkring;
            }
            set
            {
                base.StartSubkring = value;
            }
        }

        public override bool IsSameThing(Node other)
        {
            Aansluitklem sOther = other as Aansluitklem;
            if (sOther == null)
                return false;

            // String == compares ordinally, and two null texts also match.
            return m_tekst == sOther.m_tekst;
        }

        public override Offset GetTextOffset(float? rotation)
        {
            float x = 2.5f;
            float y = 2.5f;
            float tSize = 1;
            float auxSize = 1;

            // With text and a left-pointing rotation, the result is Offset(2.5, 4, 2.5, 1). With
            // text and any other rotation it is Offset(2.5, 1, 2.5, 4). Without text both sizes
            // stay 1.
            if (!(string.IsNullOrEmpty(m_tekst)))
            {
                if (AppUtilities.IsPointingLeft(rotation))
                {
                    tSize = 4;
                }
                else
                {
                    auxSize = 4;
                }
            }
            return new Offset(x, tSize, y, auxSize);
        }
    }

}
