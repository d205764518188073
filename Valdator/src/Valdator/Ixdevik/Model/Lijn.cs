/*
 * Models a two-point drawing line with a colour and a thickness in millimetres, both changed
 * through the undo engine with a change event. Width is fixed at zero, so hit testing relies on
 * HitTestBreedte, which converts the thickness with the print scale.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using Valdator.Drawing;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoContract]
    public class Lijn : TwoPointGrondplanElement, IKleur
    {
        public static class Definitions
        {
            public const int LAYER = 40;
        }

        private Color m_color = IRenderPalette.DefaultStroke;

        private float m_printScale = 0.02f;

        private float m_lijndikte = 0.5f;

        public Lijn()
        {
        }

        [Browsable(false)]
        [XmlIgnore()]
        public Color Kleur
        {
            get
            {
                return m_color;
            }
            set
            {
                // The change event is raised only when TrySetValue reports a change, and the
                // lambda lets the undo engine reapply a value through this same setter.
                if (UndoEngine.TrySetValue(this, ref m_color, value, (t, p) => t.Kleur = p))
                    OnPropertyChanged("Kleur");
            }
        }

        /// <summary>
        /// Protobuf and XML persist the colour through this ARGB integer, since Kleur is XmlIgnore
        /// and has no ProtoMember. Setting it rebuilds the colour and goes through Kleur's undo
        /// path.
        /// </summary>
        [Browsable(false), DefaultValue(-16777216), ProtoMember(6001)]
        public int KleurAsInt
        {
            get
            {
                return this.Kleur.ToArgb();
            }
            set
            {
                this.Kleur = Valdator.Drawing.Color.FromArgb(value);
            }
        }

        [Browsable(false)]
        public override bool CanCopyPaste
        {
            get
            {
                return true;
            }
        }

        public override IEnumerable<int> RenderLayers
        {
            get
            {
                // This literal matches Definitions.LAYER but is not tied to it, so changing one
                // leaves the other as it was.
                yield return 40;
            }
        }

        [ProtoMember(6002)]
        [LocalizedCategory("Text.Model.Afmetingen")]
        [TranslatedDisplayName("Text.Model.LijndikteMM")]
        public float Lijndikte
        {
            get
            {
                return m_lijndikte;
            }
            set
            {
                float lijndikte = value;
                // Clamps to 0.1–20 before recording, so 0.05 becomes 0.1 and 25 becomes 20.
                if (lijndikte < 0.1)
                {
                    lijndikte = 0.1f;
                }
                if (lijndikte > 20)
                {
                    lijndikte = 20;
                }
                if (UndoEngine.TrySetValue(this, ref m_lijndikte, lijndikte, (t, p) => t.Lijndikte = p))
                {
                    OnPropertyChanged("Lijndikte");
                }
            }
        }

        [Browsable(false), XmlIgnore]
        public override float Breedte
        {
            get
            {
                return 0;
            }
            set
            {
            } // breedte is 0 nl niet van toepassing bij een eendimensionale lijn
        }

        // de schaal waarop de tekening geprint wordt
        [Browsable(false)]
        [XmlIgnore]
        public float PrintScale
        {
            get { return m_printScale; }
            set { m_printScale = value; }
        }

        [Browsable(false)]
        public override float BoundingBoxRenderMargin
        {
            get
            {
                return 0;
            }
        }

        public override float HitTestBreedte
        {
            get
            {
                // Uses at least 0.5 mm, halved for a distance on each side: 0.5 mm at the default
                // scale 0.02 gives 0.5 / 0.02 / 2 = 12.5, and 2 mm gives 50.
                return System.Math.Max(0.5f, m_lijndikte) / m_printScale / 2;
            }
        }

        public override ElementInfo ElementInfo
        {
            get
            {
                var info = base.ElementInfo;

                // Keeps length, angle and diameter from the base info but puts the line thickness
                // in the first field.
                return new ElementInfo(m_lijndikte, info.Length, info.Angle, info.Diameter);
            }
        }
    }
}
