/*
 * Connection-point node, six units wide, with optional text and a floor-plan flag that defaults to
 * Ja. Edits are routed through SetPropertyAndRecord. StartSubkring is re-declared only to attach
 * serializer attributes. The node exposes a wall connection at its left edge and mirrors with
 * FlipParallel. Its text offset grows on one side when text is present, and which side depends on
 * whether the rotation points left. Equality for IsSameThing compares the texts only.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Valdator.Math;

namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// Aansluitpunt
    /// </summary>
    [ProtoContract]
    [Serializable]
    public class Aansluitpunt : Node
    {
        private static class Definitions
        {
            public const float SYMBOL_WIDTH = 2;
        }

        public Aansluitpunt()
        {
            Width = 6;
        }

        /// <summary>
        /// Tags 4001–4003 are this class's own range, separate from the 3000s used by Aansluitklem.
        /// Stored data depends on them staying fixed.
        /// </summary>
        [Browsable(true), XmlAttribute, ProtoMember(4001)]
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

        string m_tekst = null;
        [XmlAttribute, ProtoMember(4002), LocalizedCategory("Text.Model.Aansluitpunt"), TranslatedDisplayName("Text.Model.Tekst")]
        public string Tekst
        {
            get { return m_tekst; }
            set
            {
                SetPropertyAndRecord(this, ref m_tekst, value, (x, v) => x.Tekst = v);
            }
        }

        JaNee m_toonOpGrondplan = JaNee.Ja;
        /// <summary>
        /// Unlike Aansluitklem, the default here is Ja. DefaultValue must match the initializer so
        /// XmlSerializer's omission of defaults does not alter the value on reload.
        /// </summary>
        [Browsable(true), DefaultValue(JaNee.Ja), XmlAttribute, ProtoMember(4003), LocalizedCategory("Text.Model.Aansluitpunt"), TranslatedDisplayName("Text.Model.ToonOpGrondplan")]
        public override JaNee ToonOpGrondplan
        {
            get { return m_toonOpGrondplan; }
            set
            {
                SetPropertyAndRecord(this, ref m_toonOpGrondplan, value, (x, v) => x.ToonOpGrondplan = v);
            }
        }

        [Browsable(false)]
        public override ConnectionPoint WallConnection
        {
            get
            {
                // A new point is built on each read from the current Width. With the default Width
                // of 6 it lies at (-3, 0) with angle 0, and it moves if Width changes.
                return new ConnectionPoint(Vector2D.FromCoordinates(-Width / 2, 0), 0);
            }
        }

        public override FlipMode FlipWhenMirrored
        {
            get
            {
                return FlipMode.FlipParallel;
            }
        }

        public override bool IsSameThing(Node other)
        {
            Aansluitpunt sOther = other as Aansluitpunt;
            if (sOther == null)
                return false;

            return m_tekst == sOther.m_tekst;
        }

        public override Offset GetTextOffset(float? rotation)
        {
            // With Width 6, x is 3.5. Text widens one side to 4.5, the left-hand size when the
            // rotation points left, otherwise the other. Both sizes are 1.5 when there is no text.
            float x = Width / 2 + 0.5f;
            float y = 2.5f;
            float tSize = 1.5f;
            float auxSize = 1.5f;

            if (!(string.IsNullOrEmpty(m_tekst)))
            {
                if (AppUtilities.IsPointingLeft(rotation))
                {
                    tSize = 4.5f;
                }
                else
                {
                    auxSize = 4.5f;
                }
            }
            return new Offset(x, tSize, y, auxSize);
        }
    }
    
}
