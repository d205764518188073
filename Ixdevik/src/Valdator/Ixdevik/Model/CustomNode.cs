/*
 * A user-defined plan node that carries an image, an address, a domotica function, a count and a
 * bill-of-materials description. Width and Height are clamped to 4–20, and each real change is
 * recorded for undo and announced. WidthPropagated sets the width and then derives the height from
 * the image's aspect ratio. The image is held as an IImage, and its Base64 PNG form is made lazily
 * and cached. The cache is cleared when Image changes and filled directly when the Base64 string
 * is assigned, and that string is the form written by XML and protobuf. A count above 1 enlarges
 * the top world margin.
 */
namespace Valdator.Ixdevik.Model
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using Valdator.Drawing;
    using Valdator.Globalization;
    using Valdator.Math;
    using Valdator.Ixdevik.Converters;
    using ProtoBuf;

    [Serializable]
    [ProtoContract]
    public class CustomNode : Node, IDomotica, IAantal
    {
        private IImage m_image;

        private string m_imageAsBase64;
        private string m_adres;
        private string m_bomOmschrijving;
        private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;

        public const float MinDimension = 4;      // Minimum size in mm
        public const float MaxDimension = 20;     // Maximum size in mm
        public const float DefaultDimension = 10; // Default size in mm
        public const int MaxPixSize = 250;

        /// <summary>
        /// Starts at 1, and the Aantal setter rejects anything below 1, so the property never
        /// lowers it under 1.
        /// </summary>
        private int m_aantal = 1;

        /// <summary>
        /// These assignments go through the clamping, undo-recording setters overridden below.
        /// </summary>
        public CustomNode()
        {
            // Set default dimensions
            Width = DefaultDimension;
            Height = DefaultDimension;
        }

        [GlobalCategory("Text.Model.CustomNode")]
        [GlobalDisplayName("Text.Model.Adres")]
        [XmlAttribute]
        public string Adres
        {
            get => m_adres;

            set => SetPropertyAndRecord(this, ref m_adres, value, (a, b) => a.Adres = b);
        }
        
        [GlobalCategory("Text.Model.CustomNode")]
        [GlobalDisplayName("Text.Model.DomoticaFunctie")]
        [DefaultValue(DomoticaFunctie.Output)]
        [XmlAttribute]
        public DomoticaFunctie DomoticaFunctie 
        { 
            get => m_domoticaFunctie;
            
            set => SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (a, b) => a.DomoticaFunctie = b);
        }

        [GlobalCategory("Text.Model.CustomNode")]
        [GlobalDisplayName("Text.Model.Aantal")]
        [DefaultValue(1)]
        [XmlAttribute]
        [TypeConverter(typeof(EmptyIs1IntConverter))]
        public int Aantal
        {
            get => m_aantal;

            set
            {
                // Zero and negative values are dropped silently, not clamped, and the current
                // count stays.
                if (value < 1)
                {
                    return;
                }

                // Only when this call reports true is the world area invalidated, because
                // WorldMargin grows when m_aantal exceeds 1.
                if (UndoEngine.SetPropertyAndRecord(this, ref m_aantal, value, (a, b) => a.Aantal = b))
                {
                    InvalidateWorldArea();
                    OnPropertyChanged();
                }
            }
        }

        [GlobalCategory("Text.Model.CustomNode")]
        [GlobalDisplayName("Text.Model.BomOmschrijving")]
        [XmlAttribute]
        [ProtoMember(18001)]
        public string BomOmschrijving
        {
            get => m_bomOmschrijving;

            set => SetPropertyAndRecord(this, ref m_bomOmschrijving, value, (a, b) => a.BomOmschrijving = b);
        }

        [Browsable(false)]
        [XmlAttribute]
        [DefaultValue(DefaultDimension)]
        [ProtoMember(18002)]
        public override float Width
        {
            get => base.Width;

            set
            {
                // Check limit values
                float width = System.Math.Min(System.Math.Max(value, MinDimension), MaxDimension);

                // The old width is captured before assignment so the undo action can restore it. A
                // value that clamps to the current width returns without recording or notifying.
                float oldWidth = Width;
                if (width == oldWidth)
                {
                    return;
                }

                base.Width = width;
                UndoEngine.Record(this, a => a.Width = oldWidth);
                OnPropertyChanged();
            }
        }

        [GlobalCategory("Text.Model.CustomNode")]
        [GlobalDisplayName("Text.Model.BreedteMM")]
        [Browsable(true)]
        [XmlIgnore]
        [ProtoMember(18003)]
        public float WidthPropagated
        {
            get => Width;
            // This setter raises a change for WidthPropagated, while the Width setter raises one
            // for Width, so both grid entries refresh.
            set
            {
                if (Width == value)
                {
                    return;
                }

                Width = value;
                OnPropertyChanged();

                // The height follows only for an image with positive dimensions, which avoids
                // dividing by zero. For value 12 and a 300×150 image, Height becomes 12 × 150 /
                // 300 = 6. The Height setter clamps the result, so 8 with a 100×300 image gives
                // 24, stored as 20.
                if (m_image is not null && m_image.Width > 0 && m_image.Height > 0)
                {
                    Height = value * m_image.Height / m_image.Width;
                }
            }
        }

        internal override WorldAreaMargin WorldMargin
        {
            get
            {
                // When the count is above 1, the base margin's Top is raised by 2.2.
                WorldAreaMargin nodeMargin = base.WorldMargin;
                if (m_aantal > 1)
                {
                    nodeMargin.Top += 2.2f;
                }

                return nodeMargin;
            }
        }

        [GlobalCategory("Text.Model.CustomNode")]
        [GlobalDisplayName("Text.Model.HoogteMM")]
        [Browsable(true)]
        [XmlIgnore]
        public float HeightReadOnly => Height;

        [Browsable(false)]
        [XmlAttribute]
        [DefaultValue(DefaultDimension)]
        [ProtoMember(18004)]
        public override float Height
        {
            get => base.Height;
            
            set
            {
                // Check limit values
                float height = System.Math.Max(value, MinDimension);
                height = System.Math.Min(height, MaxDimension);

                float oldHeight = Height;
                if (height == oldHeight)
                {
                    return;
                }

                base.Height = height;
                UndoEngine.Record(this, a => a.Height = oldHeight);
                OnPropertyChanged();
                // HeightReadOnly is notified explicitly because it has no setter of its own to
                // raise the event.
                OnPropertyChanged(nameof(HeightReadOnly));
            }
        }

        [GlobalCategory("Text.Model.CustomNode")]
        [GlobalDisplayName("Text.Model.Bestand")]
        [Browsable(false)]
        [XmlIgnore]
        public IImage? Image 
        { 
            get => m_image;

            set
            {
                // Only on a reported change is the cached Base64 cleared, so the next read of
                // ImageAsBase64 re-encodes the new image.
                if (UndoEngine.SetPropertyAndRecord(this, ref m_image, value, (a, b) => a.Image = b))
                {
                    m_imageAsBase64 = null;
                    OnPropertyChanged();
                }
            }
        }

        [Browsable(false)]
        [XmlAttribute]
        [ProtoMember(18005)]
        public string ImageAsBase64
        {
            get
            {
                // Convert from Image; this is done here at the last possible moment
                // Otherwise we would have to keep track if the Image was added/modified
                if (m_imageAsBase64 == null)
                {
                    // Encoding happens on first read after a change and is cached until Image
                    // changes again.
                    m_imageAsBase64 = global::Valdator.Ixdevik.Model.Utilities.ConvertImageToBase64StringPng(m_image);
                }

                return m_imageAsBase64;
            }

            set
            {
                // The order matters. Setting Image may clear m_imageAsBase64, so the incoming
                // string is stored afterwards and later reads return it as given rather than
                // re-encoding it.
                Image = global::Valdator.Ixdevik.Model.Utilities.ConvertBase64StringToImage(value);
                m_imageAsBase64 = value;
            }
        }

        public override bool IsSameThing(Node other)
        {
            if (other is not CustomNode o)
            {
                return false;
            }

            // True when the other node's address is null or empty, or equals this address. Only
            // the other node's empty address acts as a wildcard, so the test is not symmetric.
            bool different = string.IsNullOrEmpty(o.m_adres) || m_adres == o.m_adres;
            // Reading ImageAsBase64 on both nodes may trigger PNG encoding on either one.
            different &= this.ImageAsBase64 == o.ImageAsBase64;
            return different;
        }

    }
}
