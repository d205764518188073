/*
 * Earthing symbol, 5 by 5, with an optional text edited through SetPropertyAndRecord. Its incoming
 * connection sits at local (0, -Height/2) with an angle of π/2 radians. It never starts a new
 * circuit and mirrors with FlipOrthogonal. Two earthings match in IsSameThing when their texts are
 * equal.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using Valdator.Math;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// Aarding
    /// </summary>
    [ProtoContract]
    [Serializable]
    public class Aarding : Node
    {
        public Aarding()
        {
            Width = 5;
            Height = 5;
        }
           

        string m_tekst = null;
        [XmlAttribute,TypeConverter(typeof(StandardValuesStringConverter)), ProtoMember(5001), LocalizedCategory("Text.Model.Aarding"), TranslatedDisplayName("Text.Model.Tekst")]
        public string Tekst
        {
            get { return m_tekst;}
            set
            {
                SetPropertyAndRecord(this, ref m_tekst, value, (t, p) => t.Tekst = p);
            }
        }

        public override ConnectionPoint InPointLocalSpace
        {
            get
            {
                // Verbinding zit op de bovengrens van de knoop.

                return new ConnectionPoint(0, (-Height / 2), (float)System.Math.PI / 2);
            }
        }

        public override bool IsStartOfNewKring
        {
            get
            {
                return false;
            }
        }

        public override FlipMode FlipWhenMirrored
        {
            get
            {
                return FlipMode.FlipOrthogonal;
            }
        }

        public override bool IsSameThing(Node other)
        {
            Aarding sOther = other as Aarding;
            if (sOther == null)
                return false;

            // Ordinal comparison. Two earthings with null text count as the same thing.
            return m_tekst == sOther.m_tekst;
        }
    }
}
