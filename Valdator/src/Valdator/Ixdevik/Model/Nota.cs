/*
 * Holds a note's text, text size and colour, and records each change through SetPropertyAndRecord.
 * Changing the text or the text size marks the size as stale, so the renderer measures the note
 * again and then calls OnWidthOrHeightChanged. Kleur is excluded from XML, so the colour is stored
 * as a packed ARGB int through KleurAsInt. Editing state (mode, selection, blink) lives only in
 * memory and is marked NonSerialized.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Valdator.Drawing;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// A free text: a node of its own, the last child on a line, or a satellite of a node. Its
    /// size follows the text; the renderer measures it again while SizeNeedsToBeEvaluated is set.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class Nota : Node, IHasAbbreviation
    {
        #region Variables

        private string m_tekst = string.Empty;
        private int m_tekstGrootte = 2;
        /// <summary>
        /// Opaque black packs to ARGB 0xFF000000, which is -0x1000000 as an int, the same value as
        /// the DefaultValue on KleurAsInt.
        /// </summary>
        private Color m_kleur = Color.FromArgb(255, 0, 0, 0);
        /// <summary>
        /// Starts true so a newly constructed note is measured on its first render.
        /// </summary>
        [NonSerialized] private bool m_sizeNeedsToBeEvaluated = true;
        [NonSerialized] private EditMode m_mode;
        [NonSerialized] private int m_selectionStart;
        [NonSerialized] private int m_selectionLength;
        [NonSerialized] private bool m_blink;

        #endregion
        #region Constructors

        public Nota()
        {
            // A 10 by 10 size is only a starting size that holds until the renderer measures the
            // text.
            Width = 10;
            Height = 10;
        }

        #endregion
        #region Properties

        [XmlAttribute]
        [DefaultValue("")]
        [LocalizedCategory("Text.Model.Nota")]
        [TranslatedDisplayName("Text.Model.Tekst")]
        [MultiLine]
        [ProtoMember(36001)]
        public string Tekst
        {
            get => m_tekst;
            set
            {
                // The size is flagged only when SetPropertyAndRecord returns true. Writing the
                // current text again therefore keeps the measured size.
                if (this.SetPropertyAndRecord(this, ref m_tekst, value, (t, p) => t.Tekst = p))
                    SizeNeedsToBeEvaluated = true;
            }
        }

        /// <summary>
        /// The text edited in place is the note's text.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public string Abbreviation
        {
            get => Tekst;
            set => Tekst = value;
        }

        [XmlAttribute]
        [DefaultValue(2)]
        [LocalizedCategory("Text.Model.Nota")]
        [TranslatedDisplayName("Text.Model.TekstGrootte")]
        [ProtoMember(36002)]
        public int TekstGrootte
        {
            get => m_tekstGrootte;
            set
            {
                if (this.SetPropertyAndRecord(this, ref m_tekstGrootte, value, (t, p) => t.TekstGrootte = p))
                    SizeNeedsToBeEvaluated = true;
            }
        }

        [XmlIgnore]
        [LocalizedCategory("Text.Model.Nota")]
        [TranslatedDisplayName("Text.Model.Kleur")]
        public Color Kleur
        {
            get => m_kleur;
            set => this.SetPropertyAndRecord(this, ref m_kleur, value, (t, p) => t.Kleur = p);
        }

        [Browsable(false)]
        [DefaultValue(-0x1000000)]
        [ProtoMember(36003)]
        public int KleurAsInt
        {
            // ToArgb puts alpha in the top byte, so any opaque colour gives a negative int. For
            // example, opaque black gives -16777216.
            get => Kleur.ToArgb();
            set => Kleur = Color.FromArgb(value);
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool SizeNeedsToBeEvaluated
        {
            get => m_sizeNeedsToBeEvaluated;
            set => m_sizeNeedsToBeEvaluated = value;
        }

        [Browsable(false)]
        [XmlIgnore]
        public EditMode Mode
        {
            get => m_mode;
            set => m_mode = value;
        }

        [Browsable(false)]
        [XmlIgnore]
        public int SelectionStart
        {
            get => m_selectionStart;
            set => m_selectionStart = value;
        }

        [Browsable(false)]
        [XmlIgnore]
        public int SelectionLength
        {
            get => m_selectionLength;
            set => m_selectionLength = value;
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool Blink
        {
            get => m_blink;
            set => m_blink = value;
        }

        #endregion
        #region Functions

        /// <summary>
        /// Called by the renderer after it measured a new size: the layout is made again.
        /// </summary>
        public void OnWidthOrHeightChanged()
        {
            // The world area is invalidated before the Width notification is raised, so listeners
            // that react to it read the new area.
            InvalidateWorldArea();
            OnPropertyChanged(nameof(Width));
        }

        public override bool IsSameThing(Node other)
        {
            if (!(other is Nota nota)) return false;
            // Only the text fields are compared; notes that differ in size or colour still count
            // as the same thing.
            return m_tekst == nota.m_tekst;
        }

        #endregion
    }
}
