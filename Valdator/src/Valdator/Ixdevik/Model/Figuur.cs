/*
 * Rectangle element that shows one raster image. The image is kept both as an IMatrix and as a
 * Base64 string, and the string is rebuilt from the image when it has been cleared. Visible
 * properties go through UndoEngine.TrySetValue and raise PropertyChanged only on a real change.
 * ImageAsBase64 carries the picture through serialization. FileName loads new bytes when it points
 * to an existing file and clears the image when it is empty.
 */
namespace Valdator.Ixdevik.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Text.Json.Serialization;
    using System.Xml.Serialization;

    using Valdator.Drawing;
    using Valdator.Globalization;
    using Valdator.Math;

    using ProtoBuf;

    /// <summary>
    /// Figuur-rechthoekelement: containerrechthoek die één afbeelding
    /// (<see cref="Image"/>) bevat.
    /// </summary>
    [ProtoContract]
    [Serializable]
    public class Figuur : RechthoekBase, System.IDisposable
    {
        /// <summary>
        /// Decoded image; m_imageAsBase64 is its encoded form, and null there means the encoding
        /// must be regenerated from this field.
        /// </summary>
        private IMatrix m_image;
        private string m_imageAsBase64;
        /// <summary>
        /// May hold a full path, but the FileName getter exposes only its last part.
        /// </summary>
        private string m_fileName;
        private FiguurPlaatsing m_plaatsing;
        private JaNee m_gespiegeld;
        private bool m_isClonableTemplate;

        public Figuur() { }

        /// <summary>
        /// Reads and decodes the file directly, outside the undo engine, because the element is
        /// new.
        /// </summary>
        public static Figuur FromFile(string fileName)
        {
            var fig = new Figuur();
            PathGuard.ValidateFileName(fileName, nameof(fileName));
            var s = Convert.ToBase64String(File.ReadAllBytes(fileName));
	        fig.m_imageAsBase64 = s;
            fig.m_fileName = fileName;
	        var bm = AppUtilities.DeserializeFromBase64(s);
	        fig.m_image = bm;
            return fig;
        }

        // ------------------------------------------------------------------
        // Zichtbare Figuur-specifieke properties
        // ------------------------------------------------------------------

        [DefaultValue(FiguurPlaatsing.Gecentreerd)]
        [ProtoMember(40_002_001)]
        [XmlAttribute]
        [LocalizedCategory("Text.Model.Afbeelding")]
        [TranslatedDisplayName("Text.Model.Plaatsing")]
        public FiguurPlaatsing Plaatsing
        {
            get => m_plaatsing;
            set
            {
                bool changed = UndoEngine.TrySetValue<Figuur, FiguurPlaatsing>(this, ref m_plaatsing, value, (t, p) => t.Plaatsing = p);
                if (changed)
                    this.OnPropertyChanged(nameof(this.Plaatsing));
            }
        }

        [DefaultValue(JaNee.Nee)]
        [ProtoMember(40_002_002)]
        [XmlAttribute]
        [LocalizedCategory("Text.Model.Afbeelding")]
        [TranslatedDisplayName("Text.Model.Gespiegeld")]
        public JaNee Gespiegeld
        {
            get => m_gespiegeld;
            set
            {
                bool changed = UndoEngine.TrySetValue<Figuur, JaNee>(this, ref m_gespiegeld, value, (t, p) => t.Gespiegeld = p);
                if (changed)
                    this.OnPropertyChanged(nameof(this.Gespiegeld));
            }
        }

        [Browsable(true)]
        [ProtoMember(40_002_004)]
        [XmlAttribute]
        [LocalizedCategory("Text.Model.Afbeelding")]
        [TranslatedDisplayName("Text.Model.Bestand")]
        [TypeReference(typeof(FiguurImageEditorKey))]
        public string FileName
        {
            // Anything that reads this property, serializers included, never sees the directory
            // part.
            get { return Path.GetFileName(m_fileName); }
            set
            {
	            bool changed = UndoEngine.TrySetValue<Figuur, string>(this, ref this.m_fileName, value, (t, p) => t.FileName = p);
                if (changed == false)
                    return;
                // A path that is non-empty but has no file behind it changes only the stored name
                // and keeps the current image.
                if (!string.IsNullOrEmpty(value) && File.Exists(value))
                {
                    PathGuard.ValidateFileName(value, nameof(value));
                    var imageBytes = File.ReadAllBytes(value);
                    this.m_imageAsBase64 = Convert.ToBase64String(imageBytes);
                    this.m_image = AppUtilities.DeserializeFromBase64(this.m_imageAsBase64);
                }
                else if (string.IsNullOrEmpty(value))
                {
                    this.m_imageAsBase64 = null;
                    this.m_image = null;
                }
                this.OnPropertyChanged(nameof(this.FileName));
            }
        }

        [Browsable(false)]
        [JsonIgnore]
        [System.Xml.Serialization.XmlIgnore]
        public IMatrix Image
        {
            get => m_image;
            set
            {
                // A new image invalidates the cached Base64, which ImageAsBase64 then rebuilds on
                // its next read.
                bool changed = UndoEngine.TrySetValue<Figuur, IMatrix>(this, ref m_image, value, (t, p) => t.Image = p);
                if (changed)
                {
                    this.m_imageAsBase64 = null;
                    OnPropertyChanged(nameof(Image));
                }
            }
        }
        [Browsable(false)]
        [ProtoMember(40_002_003)]
        [XmlAttribute]
        public string ImageAsBase64
        {
            get
            {
                // Lazy encoding: the string is produced once per image change and then reused.
                if (this.m_imageAsBase64 == null)
                    this.m_imageAsBase64 = AppUtilities.SerializeToBase64(this.m_image);
                return this.m_imageAsBase64;
            }
            set
            {
                // The Image setter clears the cached string when the image changes, so the value
                // is stored afterwards to avoid re-encoding it on the next read.
                this.Image = AppUtilities.DeserializeFromBase64(value);
                this.m_imageAsBase64 = value;
            }
        }

        [Browsable(false)]
        public override IEnumerable<int> RenderLayers
        {
            get
            {
                yield return Definitions.LAYER;
            }
        }

        public override JaNee Vergrendelbaar => JaNee.Ja;

        [Browsable(false)]
        public override bool IsClonableTemplate => m_isClonableTemplate;
        /// <summary>
        /// Set from outside the property system; it is not serialized and not tracked by undo.
        /// </summary>
        public void SetIsClonableTemplate(bool value) => m_isClonableTemplate = value;

        public override void MirrorH(Rectangle2D world)
        {
            base.MirrorH(world);
            // As with embedded files, the extra 180° turn makes the shared Gespiegeld toggle act
            // as a flip along the other axis.
            this.Hoek += 180f;
            this.Gespiegeld = this.Gespiegeld == JaNee.Ja ? JaNee.Nee : JaNee.Ja;
        }
        public override void MirrorV(Rectangle2D world)
        {
            base.MirrorV(world);
            this.Gespiegeld = this.Gespiegeld == JaNee.Ja ? JaNee.Nee : JaNee.Ja;
        }

        public override float? FixedProportions
        {
            get
            {
                if (this.m_image == null)
                    return null;
                // With Opgevuld placement the image is stretched to fill the rectangle, so no
                // aspect ratio is imposed.
                if (this.m_plaatsing == FiguurPlaatsing.Opgevuld)
                    return null;
                if (this.m_image.GetHeight() == 0)
                    return null;
                return (float)this.m_image.GetWidth() / (float)this.m_image.GetHeight();
            }
        }

        public override void Dispose()
        {
            // Only images that implement IDisposable are disposed; the reference is dropped in
            // every case.
            if (m_image is System.IDisposable img)
                img.Dispose();
            m_image = null;
            base.Dispose();
        }

        /// <summary>
        /// The single render layer returned by RenderLayers.
        /// </summary>
        public static class Definitions
        {
            public const int LAYER = 0;
        }
    }
}
