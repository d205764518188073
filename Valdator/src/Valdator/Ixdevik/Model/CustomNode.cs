/*
 * Models a node that shows an image, with an address, a domotica function and a count. Its width
 * and height are clamped to MinDimension..MaxDimension, and each change is recorded with the undo
 * engine and announced through property notifications. Setting WidthPropagated also sets Height
 * from the image's aspect ratio through HeightForWidth. The image is kept as an IMatrix together
 * with a lazily built Base64 form. Setting Image clears that cached form, and setting
 * ImageAsBase64 rebuilds the image and keeps the given string. IsSameThing treats two nodes as the
 * same when their addresses are compatible and their Base64 images are equal.
 */
using Valdator.Math;
using Valdator.UndoRedo;
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoContract]
    public class CustomNode : Node, IDomotica, IAantal
    {
        /// <summary>
        /// Source of truth for the picture; m_imageAsBase64 below is only a cache of its serialized
        /// form and is null whenever it must be rebuilt.
        /// </summary>
        private IMatrix m_image;
        private string m_imageAsBase64;
        /// <summary>
        /// Width and Height setters clamp every value into this range, so a node is never smaller
        /// than 4 or larger than 20 in either direction.
        /// </summary>
        public const float MinDimension = 4f;
        public const float MaxDimension = 20f;
        public const float DefaultDimension = 10f;
        public const int MaxPixSize = 250;

        public CustomNode()
        {
            // These go through the overridden clamping setters, which may record undo entries and
            // raise notifications.
            Width = DefaultDimension;
            Height = DefaultDimension;
        }

        private string m_adres;
        [XmlAttribute]
        [ProtoMember(18006)]
        [LocalizedCategory("Text.Model.CustomNode")]
        [TranslatedDisplayName("Text.Model.Adres")]
        public string Adres
        {
            get { return m_adres; }
            // The lambda gives the helper a way to write a value back through this same property.
            set { this.SetPropertyAndRecord(this, ref m_adres, value, (t, p) => t.Adres = p); }
        }

        private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;
        [DefaultValue(DomoticaFunctie.Output)]
        [XmlAttribute]
        [ProtoMember(18007)]
        [LocalizedCategory("Text.Model.CustomNode")]
        [TranslatedDisplayName("Text.Model.DomoticaFunctie")]
        public DomoticaFunctie DomoticaFunctie
        {
            get { return m_domoticaFunctie; }
            set { this.SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (t, p) => t.DomoticaFunctie = p); }
        }

        private int m_aantal = 1;
        [DefaultValue(1)]
        [XmlAttribute]
        [ProtoMember(18008)]
        [TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
        [LocalizedCategory("Text.Model.CustomNode")]
        [TranslatedDisplayName("Text.Model.Aantal")]
        public int Aantal
        {
            get
            {
                return m_aantal;
            }
            set
            {
                // Values below 1 are dropped with no change or notification; the follow-up steps
                // run only when TrySetValue reports that it stored the value.
                if (value >= 1 && UndoEngine.TrySetValue(this, ref m_aantal, value, (t, p) => t.Aantal = p))
                {
                    // WorldAreaMargin depends on whether the count is above 1, so the cached world
                    // area must be refreshed when the count changes.
                    InvalidateWorldArea();
                    OnPropertyChanged(nameof(Aantal));
                }
            }
        }

        private string m_bomOmschrijving;
        [XmlAttribute]
        [ProtoMember(18001)]
        [LocalizedCategory("Text.Model.CustomNode")]
        [TranslatedDisplayName("Text.Model.BomOmschrijving")]
        public string BomOmschrijving
        {
            get { return m_bomOmschrijving; }
            set { this.SetPropertyAndRecord(this, ref m_bomOmschrijving, value, (t, p) => t.BomOmschrijving = p); }
        }

        [Browsable(false)]
        [XmlAttribute]
        [DefaultValue(DefaultDimension)]
        [ProtoMember(18002)]
        public override float Width
        {
            get { return base.Width; }
            set
            {
                var newValue = value;
                // For example, 25 becomes 20 and 2 becomes 4.
                newValue = System.Math.Clamp(newValue, MinDimension, MaxDimension);

                var previous = base.Width;
                // Returning here avoids an undo entry and a notification for an assignment that
                // changes nothing.
                if (newValue == previous) return;

                base.Width = newValue;
                // The undo action assigns the old value through this setter again, so undoing also
                // clamps, records and notifies.
                UndoEngine.RecordValueChange(this, x => x.Width = previous);
                OnPropertyChanged(nameof(Width));
            }
        }

        [Browsable(true)]
        [XmlIgnore]
        [ProtoMember(18003)]
        [LocalizedCategory("Text.Model.CustomNode")]
        [TranslatedDisplayName("Text.Model.BreedteMM")]
        public float WidthPropagated
        {
            get { return Width; }
            set
            {
                // Height follows only when the image has positive width and height; without one,
                // Height stays as it was.
                if (Width == value)
                    return;
                Width = value;
                OnPropertyChanged(nameof(WidthPropagated));

                // For example, with an image 200 wide and 100 high, a value of 12 gives a height
                // of 12 * 100 / 200 = 6.
                if (m_image?.GetWidth() > 0 && m_image?.GetHeight() > 0)
                    Height = HeightForWidth(value);
            }
        }

        public float HeightForWidth(float width)
        {
            // The null-conditional comparisons are false when m_image is null, so a missing image
            // falls through to the current height.
            if (m_image?.GetWidth() > 0 && m_image?.GetHeight() > 0)
                return System.Math.Clamp(width * m_image.GetHeight() / m_image.GetWidth(), MinDimension, MaxDimension);
            return HeightReadOnly;
        }

        [Browsable(true)]
        [XmlIgnore]
        [LocalizedCategory("Text.Model.CustomNode")]
        [TranslatedDisplayName("Text.Model.HoogteMM")]
        public float HeightReadOnly => Height;

        [Browsable(false)]
        [XmlAttribute]
        [DefaultValue(DefaultDimension)]
        [ProtoMember(18004)]
        public override float Height
        {
            get { return base.Height; }
            set
            {
                var newValue = value;
                // Same clamp as Width, written as Max then Min.
                newValue = System.Math.Max(newValue, MinDimension);
                newValue = System.Math.Min(newValue, MaxDimension);

                var previous = base.Height;
                if (newValue == previous) return;

                base.Height = newValue;
                UndoEngine.RecordValueChange(this, x => x.Height = previous);
                OnPropertyChanged(nameof(Height));
                // WidthPropagated listeners are told too, because a height change can come from
                // the aspect-ratio step in WidthPropagated.
                OnPropertyChanged(nameof(WidthPropagated));
            }
        }

        [Browsable(false)]
        [JsonIgnore]
        [XmlIgnore]
        [LocalizedCategory("Text.Model.CustomNode")]
        [TranslatedDisplayName("Text.Model.Bestand")]
        public IMatrix Image
        {
            get { return m_image; }
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_image, value, (x, i) => x.Image = i))
                {
                    // Clearing the cache makes the next read of ImageAsBase64 serialize the new
                    // image.
                    m_imageAsBase64 = null;
                    OnPropertyChanged(nameof(Image));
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
                // Serialized on first read after each image change and reused afterwards.
                if (m_imageAsBase64 == null)
                    m_imageAsBase64 = AppUtilities.SerializeToBase64(m_image);
                return m_imageAsBase64;
            }
            set
            {
                // The order matters: assigning Image nulls the cache, so the given string must be
                // stored after it to be reused.
                Image = AppUtilities.DeserializeFromBase64(value);
                m_imageAsBase64 = value;
            }
        }

        internal override WorldAreaMargin WorldAreaMargin
        {
            get
            {
                var margin = base.WorldAreaMargin;
                // With a count above 1, the top margin grows by 2.2.
                if (m_aantal > 1) margin.Top += 2.2f;
                return margin;
            }
        }

        public override bool IsSameThing(Node other)
        {
            if (other is not CustomNode custom) return false;
            // An empty or null address on the other node matches any address here; the images are
            // compared through their Base64 strings, which may serialize both images.
            return (string.IsNullOrEmpty(custom.m_adres) || m_adres == custom.m_adres) && ImageAsBase64 == custom.ImageAsBase64;
        }
    }
}
