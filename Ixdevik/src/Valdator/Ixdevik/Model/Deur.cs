/*
 * A door placed between two points. It snaps to the centreline, can be copied and pasted, and has
 * a door type and a mirrored flag whose changes are recorded for undo. Mirroring in either
 * direction first lets the base class mirror the geometry, then swaps left- and right-hinged
 * types. For sliding doors it also toggles Gespiegeld, so mirroring twice restores the original
 * pair. The door renders on three layers and reserves a 225 render margin around its bounding box.
 */
namespace Valdator.Ixdevik.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using Valdator.Globalization;
    using Valdator.Math;
    using ProtoBuf;

    [Serializable]
    [ProtoContract]
    public class Deur : TwoPointGrondplanElement, ISwitchState
    {
        private DeurType m_type;
        private JaNee m_gespiegeld;

        /// <summary>
        /// Excluded from XML and given no protobuf member number, so neither format stores it.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public bool StartAndEndSwitched
        {
            get;
            set;
        }

        public Deur()
            : base()
        {
        }

        [Browsable(false)]
        public override SnapMode SnapMode => SnapMode.Centerline;

        [Browsable(false)]
        public override bool CanCopyPaste
            => true;

        [XmlAttribute]
        [GlobalCategory("Text.Model.Deur")]
        [GlobalDisplayName("Text.Model.Type")]
        [ProtoMember(2001)]
        public DeurType Type
        {
            get => m_type;
            
            set
            {
                if (UndoEngine.SetPropertyAndRecord(this, ref m_type, value, (a, b) => a.Type = b))
                {
                    OnPropertyChanged();
                }
            }
        }

        [XmlAttribute]
        [GlobalCategory("Text.Model.Deur")]
        [GlobalDisplayName("Text.Model.Gespiegeld")]
        [ProtoMember(2002)]
        public JaNee Gespiegeld
        {
            get => m_gespiegeld;
            
            set
            {
                if (UndoEngine.SetPropertyAndRecord(this, ref m_gespiegeld, value, (a, b) => a.Gespiegeld = b))
                {
                    OnPropertyChanged();
                }
            }
        }

        public override void MirrorH(Rectangle2D world)
        {
            base.MirrorH(world);
            this.MirrorTypeChange();
        }

        public override void MirrorV(Rectangle2D world)
        {
            base.MirrorV(world);
            this.MirrorTypeChange();
        }

        /// <summary>
        /// Goes through the Type and Gespiegeld setters, so each swap is recorded for undo and
        /// announced. For example, SchuifdeurLinks with Gespiegeld Nee becomes SchuifdeurRechts
        /// with Ja, and LinksDraaiend becomes RechtsDraaiend. Types not listed are left unchanged.
        /// </summary>
        private void MirrorTypeChange()
        {
            switch (this.m_type)
            {
                case DeurType.LinksDraaiend:
                    this.Type = DeurType.RechtsDraaiend;
                    break;
                case DeurType.RechtsDraaiend:
                    this.Type = DeurType.LinksDraaiend;
                    break;
                case DeurType.SchuifdeurLinks:
                    this.Type = DeurType.SchuifdeurRechts;
                    this.Gespiegeld = this.Gespiegeld == JaNee.Ja ? JaNee.Nee : JaNee.Ja;
                    break;
                case DeurType.SchuifdeurRechts:
                    this.Type = DeurType.SchuifdeurLinks;
                    this.Gespiegeld = this.Gespiegeld == JaNee.Ja ? JaNee.Nee : JaNee.Ja;
                    break;
            }
        }

        public override IEnumerable<int> RenderLayers
        {
            // The layers are yielded in the order 25, 10, 20, not in numeric order.
            get
            {
                // The door processing itself
                yield return Definitions.LAYER_DEUR;

                // Outlines
                yield return Definitions.LAYER_OUTLINE;

                // Open space for door
                yield return Definitions.LAYER_INNER;
            }
        }

        [Browsable(false)]
        public override float BoundingBoxRenderMargin => 225;

        public static class Definitions
        {
            public const float DOOR_OPENING = 200;
            public const int LAYER_OUTLINE = 10;
            public const int LAYER_INNER = 20;
            public const int LAYER_DEUR = 25;
        }
    }
}
