/*
 * Represents a drawn line between two points with a colour and a thickness, both changed through
 * the undo engine. Colour persists as an ARGB integer, and thickness is clamped to the range 0.1
 * to 20. Hit-testing turns thickness into drawing units by dividing by PrintScale. The line
 * reports a width and render margin of 0, draws on a single layer, and swaps its thickness into
 * the element info.
 */
using Valdator.Drawing;
using Valdator.Globalization;
using Valdator.SerializeHelper;
using Valdator.Ixdevik.Converters;
using Valdator.Ixdevik.Model;
using Valdator.Xml.Serialization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoContract]
    public class Lijn : TwoPointGrondplanElement, IKleur
    {
        public static class Definitions
        {
            public const Int32 LAYER = 40;
        }

        Color m_color = IDrawingResources.DefaultNodeColor;

        /// <summary>
        /// Divisor in HitTestBreedte. With the default thickness of 0.5 it gives a hit width of 0.5
        /// / 0.02 / 2 = 12.5.
        /// </summary>
        Single m_printScale = 0.02f;

        Single m_lijndikte = 0.5f;

        public Lijn()
            : base()
        {
        }

        [Browsable(false)]
        [XmlIgnore]
        public Color Kleur
        {
            get
            {
                return m_color;
            }
            set
            {
                if (UndoEngine.SetPropertyAndRecord(this, ref m_color, value, (a, b) => a.Kleur = b))
                {
                    OnPropertyChanged("Kleur");
                }
            }
        }

        /// <summary>
        /// Kleur is XmlIgnore and has no protobuf member, so colour is persisted only through this
        /// integer. The setter routes through Kleur, so a loaded colour is undo-recorded and
        /// notified like an edit.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(-16777216)]
        [ProtoMember(6001)]
        public Int32 KleurAsInt
        {
            get
            {
                return Kleur.ToArgb();
            }
            set
            {
                Kleur = Color.FromArgb(value);
            }
        }

        [Browsable(false)]
        public override Boolean CanCopyPaste
        {
            get
            {
                return true;
            }
        }

        public override IEnumerable<Int32> RenderLayers
        {
            get
            {
                // Same value as Definitions.LAYER.
                yield return 40;
                yield break;
            }
        }

        [GlobalCategory("Text.Model.Afmetingen")]
        [GlobalDisplayName("Text.Model.LijndikteMM")]
        [ProtoMember(6002)]
        public Single Lijndikte
        {
            get
            {
                return m_lijndikte;
            }
            set
            {
                Single correctedValue = value;
                // Clamps before recording. For example, 25 is stored as 20 and 0 as 0.1, and only
                // the clamped value is compared for a change.
                correctedValue = System.Math.Max(correctedValue, 0.1f);
                correctedValue = System.Math.Min(correctedValue, 20.0f);
                if (UndoEngine.SetPropertyAndRecord(this, ref m_lijndikte, correctedValue, (a, b) => a.Lijndikte = b))
                {
                    OnPropertyChanged("Lijndikte");
                }
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public override Single Breedte
        {
            get
            {
                // Always 0. The setter discards any value.
                return 0.0f;
            }
            set
            {
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public Single PrintScale
        {
            get
            {
                return m_printScale;
            }
            set
            {
                // Written directly, with no undo record or change notification.
                m_printScale = value;
            }
        }

        [Browsable(false)]
        public override Single BoundingBoxRenderMargin
        {
            get
            {
                return 0.0f;
            }
        }

        public override Single HitTestBreedte
        {
            get
            {
                // Thickness below 0.5 counts as 0.5, so a 0.1 line is hit-tested like a 0.5 one.
                // The result is half the thickness scaled by PrintScale.
                return (System.Math.Max(0.5f, m_lijndikte) / m_printScale / 2.0f);
            }
        }

        public override ElementInfo ElementInfo
        {
            get
            {
                var info = base.ElementInfo;
                // Keeps length, angle and diameter from the base, replacing only the first value
                // with the line thickness.
                return new ElementInfo(m_lijndikte, info.Length, info.Angle, info.Diameter);
            }
        }
    }
}
