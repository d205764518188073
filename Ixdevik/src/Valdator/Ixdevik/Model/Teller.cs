/*
 * A 9 by 9 node carrying a text that starts as a resource string, changes through
 * SetPropertyAndRecord and is the only thing IsSameThing compares.
 */
using Valdator.Ixdevik.Rendering;
using System;
using System.ComponentModel;
using Valdator.Flash;
using System.Xml.Serialization;
using Valdator;
using Valdator.Globalization;
using Valdator.Math;
using Valdator.Metrics;
using Valdator.Ixdevik.Serializers;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoBuf.ProtoContract]
    public class Teller : Node
    {
        private string m_tekst = ResourceStringLoader.GetString(12634298);

		public Teller()
            : base()
        {
            Width = 9;
            Height = 9;
        }

        #region Properties

        [XmlAttribute]
        [GlobalDisplayName("Text.Model.Tekst")]
        [GlobalCategory("Text.Model.Teller")]
        [DefaultValue("kWh")]
        [ProtoBuf.ProtoMember(45001)]
        public string Tekst
        {
            get => m_tekst;
            // The lambda reassigns a value on a given instance; SetPropertyAndRecord receives it
            // together with the new value and a resource string.
            set => SetPropertyAndRecord(this, ref m_tekst, value, (i, v) => i.Tekst = v, ResourceStringLoader.GetString(12663204));
		}
        #endregion

        public override bool IsSameThing(Node other)
        {
            if (!(other is Teller otherTeller))
            {
                return false;
            }

            // Ordinal string equality, so two null texts count as the same.
            return m_tekst == otherTeller.m_tekst;
        }
    }
}
