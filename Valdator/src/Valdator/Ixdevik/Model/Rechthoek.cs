/*
 * Represents a rectangle element drawn on a single render layer, 5, with a fill type that defaults
 * to Kruis. Changing the fill type goes through UndoEngine.TrySetValue and raises a change
 * notification only when that call reports a change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model
{
	[Serializable]
	[ProtoBuf.ProtoContract]
	public class Rechthoek : RechthoekBase
    {
        public static class Definitions
        {
            public const int LAYER = 5;
        }

        public Rechthoek()
        {
        }

        [Browsable(false)]
        public override IEnumerable<int> RenderLayers
        {
            get
            {
                yield return Definitions.LAYER;
            }
        }

        /// <summary>
        /// Keep this initial value equal to the DefaultValue attribute, because XmlSerializer
        /// leaves out attribute values that equal that default.
        /// </summary>
        VullingType m_vullingType = VullingType.Kruis;

        [XmlAttribute]
        [DefaultValue(VullingType.Kruis)]
        [ProtoBuf.ProtoMember(40003001)]
        [LocalizedCategory("Text.Model.Rechthoek")]
        [TranslatedDisplayName("Text.Model.VullingType")]
        public VullingType VullingType
        {
            get { return m_vullingType; }
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_vullingType, value, (x, v) => x.VullingType = v))
                    OnPropertyChanged(nameof(VullingType));
            }
        }
    }
}
