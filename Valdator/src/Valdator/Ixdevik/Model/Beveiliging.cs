/*
 * Models a protection device node, 3 wide and 6 high, whose only setting is its type. That type
 * alone decides IsSameThing. The node is never reported as shown on the floor plan, and its label
 * sits a fixed 0.5 below.
 */
#region Directives

using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Valdator.Math;
using Valdator.Ixdevik.Rendering.Model;
using ProtoBuf;

#endregion


namespace Valdator.Ixdevik.Model
{

    [Serializable]
    [ProtoContract]
    public class Beveiliging : Node
    {
        #region Variables

        private BeveiligingType m_type;

        #endregion
        #region Constructors
        public Beveiliging()
        {
            Width = 3;
            Height = 6;
        }
        #endregion
        #region Properties

        [DefaultValue(BeveiligingType.Thermisch)]
        [XmlAttribute]
        [ProtoMember(10001)]
        [LocalizedCategory("Text.Model.Beveiliging")]
        [TranslatedDisplayName("Text.Model.Type")]
        /// <summary>
        /// De parameter type
        /// </summary>
        public BeveiligingType Type
        {
            get => m_type;
            set => this.SetPropertyAndRecord(this, ref m_type, value, (t, p) => t.Type = p, nameof(Type));
        }
		#endregion

		#region Functions
		public override bool IsSameThing(Node other)
        {
            if (!(other is Beveiliging s)) return false;
            // Two devices match when their types are equal; nothing else is compared.
            return m_type == s.m_type;
        }

        [Browsable(false)]
        [XmlIgnore]
        public override JaNee ToonOpGrondplan
        {
            // Always reports Nee, whatever the setter stored in the base.
            get => JaNee.Nee;
            set => base.ToonOpGrondplan = value;
        }
        public override Offset GetTextOffset(float? rotation)
        {
            var result = base.GetTextOffset(rotation);
            // Keeps the base offsets but fixes Bottom at 0.5 regardless of the text.
            result.Bottom = 0.5f;
            return result;
        }
        #endregion
    }
}
