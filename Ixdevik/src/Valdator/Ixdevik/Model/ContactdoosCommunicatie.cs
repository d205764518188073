/*
 * A plan node that is 6 wide, with an optional text label and one connection point at its local
 * origin. Its wall attachment point lies half its width left of centre. It counts as the same
 * thing as another node only when both are this type and their texts are equal. Its text offsets
 * give a non-empty label extra room on one side, and which side depends on whether the text is
 * flipped for the given rotation.
 */
namespace Valdator.Ixdevik.Model
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using Valdator.Globalization;
    using Valdator.Math;
    using ProtoBuf;

    [Serializable]
    [ProtoContract]
    public class ContactdoosCommunicatie : Node
    {
        private string m_tekst;

        public ContactdoosCommunicatie()
        {
            Width = 6;            
        }

        [GlobalCategory("Text.Model.ContactdoosCommunicatie")]
        [GlobalDisplayName("Text.Model.Tekst")]
        [System.Xml.Serialization.XmlAttribute]
        [ProtoMember(17001)]
        public string Tekst
        {
            get => m_tekst;

            set => SetPropertyAndRecord(this, ref m_tekst, value, (a, b) => a.Tekst = b);
        }

        [Browsable(false)]
        protected override ReadOnlyCollection<ConnectionPoint> OutPointsLocalSpace
        {
            get
            {
                // A new collection is built on every read, holding the single out point at the
                // local origin.
                var corner = new ConnectionPoint(0, 0, 0);

                return new ReadOnlyCollection<ConnectionPoint>(new[] { corner });
            }
        }

        [Browsable(false)]
        public override FlipMode FlipWhenMirrored => FlipMode.FlipParallel;

        [Browsable(false)]
        public override ConnectionPoint WallConnection 
            => new ConnectionPoint(Vector2D.FromCoordinates(-Width / 2, 0), 0);

        public override bool IsSameThing(Node other)
        {
            if (other is not ContactdoosCommunicatie o)
            {
                return false;
            }

            // The private fields are compared with string equality, so two null texts match, but a
            // null text and an empty text do not.
            return m_tekst == o.m_tekst;
        }

        public override Offset GetTextOffset(float? rotation)
        {
            float leftText;
            float rightText;
            float m_up;
            bool flipText = Utilities.ShouldFlipText(rotation);

            // With Width 6 the line offset is 6 / 2 + 0.5 = 3.5.
            float leftLine = Width / 2 + 0.5f;

            m_up = 2.5f;
            // An empty label gets 2.5 on both sides. A non-empty label gets 6 on the right when
            // the text is not flipped, and 6 on the left when it is: for Tekst "A" and flipText
            // true, leftText is 6 and rightText is 2.5.
            if (string.IsNullOrEmpty(Tekst) || flipText == true)
            {
                rightText = 2.5f;
            }
            else
            {
                rightText = 6;
            }

            if (string.IsNullOrEmpty(Tekst) || flipText == false)
            {
                leftText = 2.5f;
            }
            else
            {
                leftText = 6;
            }
            // The arguments are passed in the order leftLine, leftText, m_up, rightText.
            return new Offset(leftLine, leftText, m_up, rightText);
        }
    }

}
