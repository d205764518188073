/*
 * Models a two-point floor-plan element with a mirrored flag that changes through the undo engine.
 * Render layers are yielded in a fixed order, and mirroring on either axis defers to the base and
 * then toggles Gespiegeld, so mirroring twice on the same axis restores the flag.
 */
namespace Valdator.Ixdevik.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    using Valdator.Drawing;
    using Valdator.Globalization;
    using Valdator.Math;

    using ProtoBuf;

    [ProtoContract]
    [Serializable]
    public class Garagepoort : TwoPointGrondplanElement, IConnectableWall
    {
        /// <summary>
        /// It is excluded from XML and has no ProtoMember, so neither of those serializers keeps
        /// it.
        /// </summary>
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool StartAndEndSwitched { get; set; }

        public static class Definitions
        {
            public const int LAYER_POORT   = 25;
            public const int LAYER_OUTLINE = 10;
            public const int LAYER_INNER   = 20;
        }

        [Browsable(false)]
        public override SnapMode SnapMode => SnapMode.Centerline;

        [Browsable(false)]
        public override bool CanCopyPaste => true;

        public override IEnumerable<int> RenderLayers
        {
            get
            {
                // The layers come out in yield order, 25 then 10 then 20, not sorted by value.
                yield return Definitions.LAYER_POORT;
                yield return Definitions.LAYER_OUTLINE;
                yield return Definitions.LAYER_INNER;
            }
        }

        private JaNee m_gespiegeld;
        [ProtoMember(5001)]
        [XmlAttribute]
        [LocalizedCategory("Text.Model.Garagepoort")]
        [TranslatedDisplayName("Text.Model.Gespiegeld")]
        public JaNee Gespiegeld
        {
            get => this.m_gespiegeld;
            set
            {
                // OnPropertyChanged fires only when TrySetValue returns true.
                if (UndoEngine.TrySetValue<Garagepoort, JaNee>(this, ref m_gespiegeld, value, (t, p) => t.Gespiegeld = p))
                    OnPropertyChanged(nameof(Gespiegeld));
            }
        }

        public override void MirrorH(Rectangle2D world)
        {
            base.MirrorH(world);
            // Unlike EmbeddedFile.MirrorH, this does not add 180 degrees to Hoek. It only flips
            // the flag after the base mirror.
            this.Gespiegeld = this.Gespiegeld == JaNee.Ja ? JaNee.Nee : JaNee.Ja;
        }
        public override void MirrorV(Rectangle2D world)
        {
            base.MirrorV(world);
            this.Gespiegeld = this.Gespiegeld == JaNee.Ja ? JaNee.Nee : JaNee.Ja;
        }

        [Browsable(false)]
        public override float BoundingBoxRenderMargin
        {
            get
            {
                // Margin is 15% of the width, but at least 75, e.g. a width of 400 gives 75 and a
                // width of 1000 gives 150.
                float H = System.Math.Max(75f, this.Breedte * 0.15f);
                return H;
            }
        }
    }
}
