/*
 * Models a door as a two-point floor-plan element that snaps on its centreline. Its type and
 * mirrored flag are undoable properties. Mirroring first lets the base mirror the geometry, then
 * adjusts the type. Hinged doors swap their turning side, and sliding doors swap their sliding
 * side and toggle Gespiegeld. The layer constants drive which layers the door draws on, and the
 * opening size sets how far its render bounds extend.
 */
using Valdator.Math;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoContract]
    public class Deur : TwoPointGrondplanElement, IConnectableWall
    {
        private JaNee m_gespiegeld = JaNee.Nee;
        private DeurType m_type;

        /// <summary>
        /// DOOR_OPENING feeds BoundingBoxRenderMargin; the layer numbers are the values
        /// RenderLayers yields.
        /// </summary>
        public static class Definitions
        {
            public const float DOOR_OPENING = 200;

            public const int LAYER_OUTLINE = 10;
            public const int LAYER_INNER = 20;
            public const int LAYER_DEUR = 25;
        }

        public Deur() : base()
        {
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool StartAndEndSwitched { get; set; }

        [Browsable(false)]
        public override SnapMode SnapMode => SnapMode.Centerline;

        public override IEnumerable<int> RenderLayers
        {
            get
            {
                // Yields the layers in the order 25, 10, 20.
                yield return Definitions.LAYER_DEUR;
                yield return Definitions.LAYER_OUTLINE;
                yield return Definitions.LAYER_INNER;
            }
        }

        [XmlAttribute]
        [ProtoMember(2001)]
        [LocalizedCategory("Text.Model.Deur")]
        [TranslatedDisplayName("Text.Model.Type")]
        public DeurType Type
        {
            get
            {
                return m_type;
            }
            set
            {
                // Notifies only when TrySetValue reports that the type was stored.
                if (UndoEngine.TrySetValue(this, ref m_type, value, (t, p) => t.Type = p))
                    OnPropertyChanged(nameof(Type));
            }
        }

        [XmlAttribute]
        [ProtoMember(2002)]
        [LocalizedCategory("Text.Model.Deur")]
        [TranslatedDisplayName("Text.Model.Gespiegeld")]
        public JaNee Gespiegeld
        {
            get { return m_gespiegeld; }
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_gespiegeld, value, (t, p) => t.Gespiegeld = p))
                    OnPropertyChanged(nameof(Gespiegeld));
            }
        }

        [Browsable(false)]
        public override bool CanCopyPaste => true;

        public override void MirrorH(Rectangle2D world)
        {
            // Geometry is mirrored by the base first; the type change then goes through the
            // property setters, so it is recorded for undo as well.
            base.MirrorH(world);
            MirrorType();
        }

        public override void MirrorV(Rectangle2D world)
        {
            base.MirrorV(world);
            MirrorType();
        }

        private void MirrorType()
        {
            // Types not listed here are left unchanged. For example, SchuifdeurLinks with
            // Gespiegeld Nee becomes SchuifdeurRechts with Gespiegeld Ja.
            switch (m_type)
            {
                case DeurType.LinksDraaiend:
                    Type = DeurType.RechtsDraaiend;
                    break;
                case DeurType.RechtsDraaiend:
                    Type = DeurType.LinksDraaiend;
                    break;
                case DeurType.SchuifdeurLinks:
                    Type = DeurType.SchuifdeurRechts;
                    Gespiegeld = Gespiegeld == JaNee.Ja ? JaNee.Nee : JaNee.Ja;
                    break;
                case DeurType.SchuifdeurRechts:
                    Type = DeurType.SchuifdeurLinks;
                    Gespiegeld = Gespiegeld == JaNee.Ja ? JaNee.Nee : JaNee.Ja;
                    break;
            }
        }

        [Browsable(false)]
        public override float BoundingBoxRenderMargin => Definitions.DOOR_OPENING + 25f;
    }
}
