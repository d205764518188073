/*
 * Models a circuit breaker node whose settings drive both its label text and its drawn size.
 * GetTextLines builds up to three label lines from the leakage, Kortsluitstroom and
 * nominal-current fields. Width, GetTextOffset and WorldAreaMargin each count or measure those
 * lines, so a setting that changes the text also changes size and placement. Setters go either
 * through SetPropertyAndRecord, or through UndoEngine.TrySetValue followed by InvalidateWorldArea
 * and a change notification. IsSameThing compares most electrical settings to decide whether two
 * breakers count as the same.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Valdator.Math;
using Valdator.Ixdevik.Rendering.Model;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// The protobuf tags 8001 to 8016 below are this class's field numbers; renumbering one makes
    /// previously stored data load into the wrong property.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class AutomatischeSchakelaar : Node, IDomotica
    {
        #region Variables
        /// <summary>
        /// Stored as a bare integer; its unit is kept separately in m_stroomsterkteEenheid and is
        /// appended as text in GetTextLines.
        /// </summary>
        private int m_nominaleStroomsterkte;
        /// <summary>
        /// Any value above zero adds the Δ…mA part to the first label line and makes
        /// IsStartOfNewKring depend on the numbering flag.
        /// </summary>
        private int m_verliesStroomsterkte;
        /// <summary>
        /// Starts as Dubbelpolig to match the DefaultValue attribute on AantalPolen, so the XML
        /// serializer leaves the attribute out while it keeps that value.
        /// </summary>
        private Polen m_polen = Polen.Dubbelpolig;
        private StroomEenheid m_stroomsterkteEenheid;
        private JaNee m_verliesstroomschakelaarNummeren;
        private AutomatischeSchakelaarType m_type;
        private string m_adres;
        private JaNee m_normaalGesloten;
        private JaNee m_selectief;
        private string m_fase;
        private string m_uitschakelcurve;
        private JaNee m_maximumstroomBeveiliging;
        private string m_kortsluitstroom;
        private string m_verliesstroomschakelaarType;
        /// <summary>
        /// Starts as Output, matching the DefaultValue attribute on DomoticaFunctie.
        /// </summary>
        private DomoticaFunctie m_domoticaFunctie= DomoticaFunctie.Output;
        #endregion

        #region Constructors
        public AutomatischeSchakelaar()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Width is derived from the label text, not stored; the setter discards any assigned
        /// value.
        /// </summary>
        public override float Width
        {
            // DefaultIfEmpty keeps Max from throwing when there are no text lines, which gives
            // length 0 and width 14. For example, lines "A / Δ30mA" (9 chars) and "2P / C 16A" (10
            // chars) give 14, while any line of 13 or more characters gives 20.
            get => GetTextLines().DefaultIfEmpty(string.Empty).Max(s => s.Length) <= 12 ? 14f : 20f;
            set { }
        }
        [XmlAttribute]
        [ProtoMember(8001)]
        [TypeConverter(typeof(StandardValuesStringConverter2))]
        [LocalizedCategory("Text.Model.Kring")]
        [TranslatedDisplayName("Text.Model.Fase")]
        /// <summary>
        /// Fase
        /// </summary>
        public string Fase
        {
            get => m_fase;
            // No world-area invalidation here; Fase is compared in IsSameThing but does not appear
            // in the label text.
            set => this.SetPropertyAndRecord(this, ref m_fase, value, (t, p) => t.Fase = p, nameof(Fase));
        }
        [XmlAttribute]
        [DefaultValue(JaNee.Nee)]
        [ProtoMember(8002)]
        [LocalizedCategory("Text.Model.Kring")]
        [TranslatedDisplayName("Text.Model.VerliesstroomschakelaarNummeren")]
        /// <summary>
        /// Verliesstroomschakelaar nummeren
        /// </summary>
        public JaNee VerliesstroomschakelaarNummeren
        {
            get => m_verliesstroomschakelaarNummeren;
            // Only read by IsStartOfNewKring, and only while VerliesStroomsterkte is above zero.
            set => this.SetPropertyAndRecord(this, ref m_verliesstroomschakelaarNummeren, value, (t, p) => t.VerliesstroomschakelaarNummeren = p, nameof(VerliesstroomschakelaarNummeren));
        }

        /// <summary>
        /// Re-exposes the base StartSubkring so it shows in the property grid and is serialized
        /// under tag 8003; the value itself stays in the base class.
        /// </summary>
        [Browsable(true)]
        [XmlAttribute]
        [ProtoMember(8003)]
        public override AutomatischNee StartSubkring
        {
            get => base.StartSubkring;
            set => base.StartSubkring = value;
        }

        [XmlAttribute]
        [DefaultValue(0)]
        [ProtoMember(8004)]
        [TypeConverter(typeof(GroupedIntConverter))]
        [LocalizedCategory("Text.Model.AutomatischeSchakelaar")]
        [TranslatedDisplayName("Text.Model.VerliesStroomsterkte")]
        /// <summary>
        /// Verliesstroomsterkte
        /// </summary>
        public int VerliesStroomsterkte
        {
            get => m_verliesStroomsterkte;
            set
            {
                // The area is invalidated and the change raised only when TrySetValue reports a
                // change; the value feeds the first label line, so Width and margins may shift.
                if (UndoEngine.TrySetValue(this, ref m_verliesStroomsterkte, value, (t, p) => t.VerliesStroomsterkte = p))
                {
                    InvalidateWorldArea();
                    OnPropertyChanged(nameof(VerliesStroomsterkte));
                }
            }
        }

        [DefaultValue(Polen.Dubbelpolig)]
        [XmlAttribute]
        [ProtoMember(8005)]
        [LocalizedCategory("Text.Model.AutomatischeSchakelaar")]
        [TranslatedDisplayName("Text.Model.AantalPolen")]
        /// <summary>
        /// Aantal polen
        /// </summary>
        public Polen AantalPolen
        {
            get => m_polen;
            set
            {
                // Printed as the enum's integer value plus 'P' unless it is NietGespecifieerd, so
                // a change alters the last label line and possibly the footprint.
                if (UndoEngine.TrySetValue(this, ref m_polen, value, (t, p) => t.AantalPolen = p))
                {
                    InvalidateWorldArea();
                    OnPropertyChanged(nameof(AantalPolen));
                }
            }
        }

        [XmlAttribute]
        [ProtoMember(8006)]
        [TypeConverter(typeof(StandardValuesConverter))]
        [LocalizedCategory("Text.Model.AutomatischeSchakelaar")]
        [TranslatedDisplayName("Text.Model.Kortsluitstroom")]
        /// <summary>
        /// Kortsluitstroom
        /// </summary>
        public string Kortsluitstroom
        {
            get => m_kortsluitstroom;
            set
            {
                // A non-empty value becomes its own label line, which adds one to the line count
                // used by GetTextOffset and WorldAreaMargin.
                if (UndoEngine.TrySetValue(this, ref m_kortsluitstroom, value, (t, p) => t.Kortsluitstroom = p))
                {
                    InvalidateWorldArea();
                    OnPropertyChanged(nameof(Kortsluitstroom));
                }
            }
        }

        [XmlAttribute]
        [ProtoMember(8007)]
        [TypeConverter(typeof(OptionListConverter2))]
        [LocalizedCategory("Text.Model.AutomatischeSchakelaar")]
        [TranslatedDisplayName("Text.Model.VerliesstroomschakelaarType")]
        /// <summary>
        /// Verliesstroomschakelaar type
        /// </summary>
        public string VerliesstroomschakelaarType
        {
            get => m_verliesstroomschakelaarType;
            set
            {
                // Printed at the start of the first label line, before any Δ leakage part.
                if (UndoEngine.TrySetValue(this, ref m_verliesstroomschakelaarType, value, (t, p) => t.VerliesstroomschakelaarType = p))
                {
                    InvalidateWorldArea();
                    OnPropertyChanged(nameof(VerliesstroomschakelaarType));
                }
            }
        }

        [DefaultValue(JaNee.Nee)]
        [XmlAttribute]
        [ProtoMember(8008)]
        [LocalizedCategory("Text.Model.AutomatischeSchakelaar")]
        [TranslatedDisplayName("Text.Model.MaximumstroomBeveiliging")]
        /// <summary>
        /// Maximumstroombeveiliging
        /// </summary>
        public JaNee MaximumstroomBeveiliging
        {
            get => m_maximumstroomBeveiliging;
            // Adds an 'M' before the nominal current in the label, but only while
            // NominaleStroomsterkte is above zero.
            set => this.SetPropertyAndRecord(this, ref m_maximumstroomBeveiliging, value, (t, p) => t.MaximumstroomBeveiliging = p, nameof(MaximumstroomBeveiliging));
        }

        /// <summary>
        /// Range and DefaultValue only describe the allowed values; the setter itself stores any
        /// int.
        /// </summary>
        [XmlAttribute]
        [DefaultValue(0)]
        [ProtoMember(8009)]
        [TypeConverter(typeof(GroupedIntConverter))]
        [LocalizedCategory("Text.Model.AutomatischeSchakelaar")]
        [TranslatedDisplayName("Text.Model.NominaleStroomsterkte")]
        [Range(0, 1000000)]
        /// <summary>
        /// Nominale stroomsterkte
        /// </summary>
        public int NominaleStroomsterkte
        {
            get => m_nominaleStroomsterkte;
            set
            {
                // A value above zero adds curve, optional M, and current with unit to the last
                // label line, and makes IsAutomaat true.
                if (UndoEngine.TrySetValue(this, ref m_nominaleStroomsterkte, value, (t, p) => t.NominaleStroomsterkte = p))
                {
                    InvalidateWorldArea();
                    OnPropertyChanged(nameof(NominaleStroomsterkte));
                }
            }
        }
        [XmlAttribute]
        [DefaultValue(JaNee.Nee)]
        [ProtoMember(8010)]
        [LocalizedCategory("Text.Model.AutomatischeSchakelaar")]
        [TranslatedDisplayName("Text.Model.NormaalGesloten")]
        /// <summary>
        /// Normaal gesloten
        /// </summary>
        public JaNee NormaalGesloten
        {
            get => m_normaalGesloten;
            set
            {
                // Shifts the top and bottom offsets in GetTextOffset and the bottom margin in
                // WorldAreaMargin, hence the invalidation.
                if (UndoEngine.TrySetValue(this, ref m_normaalGesloten, value, (t, p) => t.NormaalGesloten = p))
                {
                    InvalidateWorldArea();
                    OnPropertyChanged(nameof(NormaalGesloten));
                }
            }
        }
        [XmlAttribute]
        [DefaultValue(JaNee.Nee)]
        [ProtoMember(8011)]
        [LocalizedCategory("Text.Model.AutomatischeSchakelaar")]
        [TranslatedDisplayName("Text.Model.Selectief")]
        /// <summary>
        /// Selectief
        /// </summary>
        public JaNee Selectief
        {
            get => m_selectief;
            // In this class it is only read by IsSameThing; it has no effect on the label or the
            // size.
            set => this.SetPropertyAndRecord(this, ref m_selectief, value, (t, p) => t.Selectief = p, nameof(Selectief));
        }

        [XmlAttribute]
        [DefaultValue(StroomEenheid.A)]
        [ProtoMember(8012)]
        [LocalizedCategory("Text.Model.AutomatischeSchakelaar")]
        [TranslatedDisplayName("Text.Model.StroomsterkteEenheid")]
        /// <summary>
        /// Stroomsterkte-eenheid
        /// </summary>
        public StroomEenheid StroomsterkteEenheid
        {
            get => m_stroomsterkteEenheid;
            set => this.SetPropertyAndRecord(this, ref m_stroomsterkteEenheid, value, (t, p) => t.StroomsterkteEenheid = p, nameof(StroomsterkteEenheid));
        }

        [XmlAttribute]
        [DefaultValue(AutomatischeSchakelaarType.Automaat)]
        [ProtoMember(8013)]
        [LocalizedCategory("Text.Model.AutomatischeSchakelaar")]
        [TranslatedDisplayName("Text.Model.Type")]
        /// <summary>
        /// Type
        /// </summary>
        public AutomatischeSchakelaarType Type
        {
            get => m_type;
            set
            {
                // Type picks the top and bottom offsets and triggers the replaced top margin for
                // Noodstop and Drukknop, so a change invalidates the area.
                if (UndoEngine.TrySetValue(this, ref m_type, value, (t, p) => t.Type = p))
                {
                    InvalidateWorldArea();
                    OnPropertyChanged(nameof(Type));
                }
            }
        }

        /// <summary>
        /// StringLength(2) is only an annotation; the setter stores any length, and the whole
        /// string goes into the label before the nominal current.
        /// </summary>
        [XmlAttribute]
        [ProtoMember(8014)]
        [TypeConverter(typeof(ShutdownCurveEditor))]
        [StringLength(2)]
        [LocalizedCategory("Text.Model.AutomatischeSchakelaar")]
        [TranslatedDisplayName("Text.Model.Uitschakelcurve")]
        /// <summary>
        /// Uitschakelcurve
        /// </summary>
        public string Uitschakelcurve
        {
            get => m_uitschakelcurve;
            set => this.SetPropertyAndRecord(this, ref m_uitschakelcurve, value, (t, p) => t.Uitschakelcurve = p, nameof(Uitschakelcurve));
        }

        [XmlAttribute]
        [ProtoMember(8015)]
        [LocalizedCategory("Text.Model.AutomatischeSchakelaar")]
        [TranslatedDisplayName("Text.Model.Adres")]
        /// <summary>
        /// Adres
        /// </summary>
        public string Adres
        {
            get => m_adres;
            // In IsSameThing an empty Adres on the other breaker matches any address here.
            set => this.SetPropertyAndRecord(this, ref m_adres, value, (t, p) => t.Adres = p, nameof(Adres));
        }

        [XmlAttribute]
        [DefaultValue(DomoticaFunctie.Output)]
        [ProtoMember(8016)]
        [LocalizedCategory("Text.Model.AutomatischeSchakelaar")]
        [TranslatedDisplayName("Text.Model.DomoticaFunctie")]
        /// <summary>
        /// Domoticafunctie
        /// </summary>
        public DomoticaFunctie DomoticaFunctie
        {
            get => m_domoticaFunctie;
            // Only stored; nothing in this class reads it, and IsSameThing ignores it.
            set => this.SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (t, p) => t.DomoticaFunctie = p, nameof(DomoticaFunctie));
        }

        public override bool IsStartOfNewKring
        {
            get
            {
                // With VerliesStroomsterkte above zero, the numbering flag alone decides: Ja
                // starts a new kring and any other value does not, whatever the base rule says.
                if (VerliesStroomsterkte > 0)
					return m_verliesstroomschakelaarNummeren == JaNee.Ja;
                return base.IsStartOfNewKring;
            }
        }

        /// <summary>
        /// True when either current is above zero; for example, nominal 0 with leakage 30 still
        /// counts.
        /// </summary>
        [Browsable(false)]
        public bool IsAutomaat => m_nominaleStroomsterkte > 0 || m_verliesStroomsterkte > 0;
        #endregion

        #region Functions
        public override Offset GetTextOffset(float? rotation)
        {
            // The horizontal offsets on both sides are half the derived Width plus 0.5, so Width
            // 14 gives 7.5 and Width 20 gives 10.5.
            var w = Width / 2 + 0.5f;
            float top;
            float bottom;
            var h = w;
            // The top offset depends on the normally-closed flag and on the type: a normally
            // closed Draaischakelaar gets 1.5, an open Noodstop gets 2.5, and Schemerschakelaar
            // gets 5.5 in both cases.
            if (m_normaalGesloten == JaNee.Ja)
            {
                switch (m_type)
                {
                    case AutomatischeSchakelaarType.Draaischakelaar:
                        top = 1.5f;
                        break;
                    case AutomatischeSchakelaarType.Schemerschakelaar:
                        top = 5.5f;
                        break;
                    default:
                        top = 0.5f;
                        break;
                }
            }
            else
            {
                switch (m_type)
                {
                    case AutomatischeSchakelaarType.Schemerschakelaar:
                        top = 5.5f;
                        break;
                    case AutomatischeSchakelaarType.Noodstop:
                    case AutomatischeSchakelaarType.Drukknop:
                        top = 2.5f;
                        break;
                    default:
                        top = 3f;
                        break;
                }
            }
            // GetTextLines is enumerated again here, so the count reflects the current field
            // values.
            var linesCount = GetTextLines().Count();
            // Without text only a small gap remains: Draaischakelaar gets 1.5 and other types 0.5,
            // and both are raised to 3 when the contact is normally closed.
            if (linesCount == 0)
            {
                if (m_type == AutomatischeSchakelaarType.Draaischakelaar)
                {
                    bottom = 1.5f;
                    if (m_normaalGesloten == JaNee.Ja) bottom += 1.5f;
                }
                else
                {
                    bottom = 0.5f;
                    if (m_normaalGesloten == JaNee.Ja) bottom += 2.5f;
                }
            }
            else
            {
                // Each text line takes 4 units, so three lines give 4 + 4*2 = 12, or 14 when
                // normally closed.
                bottom = 4 + 4 * (linesCount - 1);
                if (m_normaalGesloten == JaNee.Ja) bottom += 2f;
            }
            return new Offset(w, top, h, bottom);
        }

        /// <summary>
        /// Matches only another AutomatischeSchakelaar; DomoticaFunctie,
        /// VerliesstroomschakelaarNummeren and StartSubkring are not compared.
        /// </summary>
        public override bool IsSameThing(Node other)
        {
            if (!(other is AutomatischeSchakelaar c)) return false;
            // The address test is one-sided: an empty address on other matches anything, while a
            // non-empty one must equal this address. So a.IsSameThing(b) can differ from
            // b.IsSameThing(a).
            return (string.IsNullOrEmpty(c.m_adres) || m_adres == c.m_adres) &&
                   m_fase == c.m_fase &&
                   m_kortsluitstroom == c.m_kortsluitstroom &&
                   m_maximumstroomBeveiliging == c.m_maximumstroomBeveiliging &&
                   m_nominaleStroomsterkte == c.m_nominaleStroomsterkte &&
                   m_normaalGesloten == c.m_normaalGesloten &&
                   m_polen == c.m_polen &&
                   m_selectief == c.m_selectief &&
                   m_stroomsterkteEenheid == c.m_stroomsterkteEenheid &&
                   m_type == c.m_type &&
                   m_uitschakelcurve == c.m_uitschakelcurve &&
                   m_verliesStroomsterkte == c.m_verliesStroomsterkte &&
                   m_verliesstroomschakelaarType == c.m_verliesstroomschakelaarType;
        }

        /// <summary>
        /// Lazy iterator that yields zero to three lines in fixed order: type and leakage, then
        /// Kortsluitstroom, then poles and nominal current. For example, type "A", leakage 30,
        /// "10kA", pole value 2, curve "C" and 16 in unit A yield "A / Δ30mA", "10kA" and "2P / C
        /// 16A".
        /// </summary>
        public IEnumerable<string> GetTextLines()
        {
            var builder = new StringBuilder();
            if (!string.IsNullOrEmpty(m_verliesstroomschakelaarType))
            {
                builder.Append(m_verliesstroomschakelaarType);
            }
            if (VerliesStroomsterkte > 0)
            {
                // The separator goes only between two parts, so leakage alone yields "Δ30mA".
                if (builder.Length > 0)
                    builder.Append(" / ");
                builder.Append('Δ');
                builder.Append(VerliesStroomsterkte);
                builder.Append("mA");

            }
            if (builder.Length > 0)
                yield return builder.ToString();
            if (!string.IsNullOrEmpty(m_kortsluitstroom))
                yield return m_kortsluitstroom;
            // The builder is reused for the last line, so it must be cleared after the first line
            // has been yielded.
            builder.Clear();
            if (m_polen != Polen.NietGespecifieerd)
            {
                builder.Append((int)m_polen);
                builder.Append('P');
            }
            
            // With nominal current zero the curve and M are dropped even when set, which leaves
            // for example just "2P".
            if (NominaleStroomsterkte > 0)
            {
                if (builder.Length > 0)
                    builder.Append(" / ");
                if (!string.IsNullOrEmpty(m_uitschakelcurve))
                {
                    builder.Append(m_uitschakelcurve);
                    builder.Append(' ');
                }

                if (m_maximumstroomBeveiliging == JaNee.Ja)
                    builder.Append('M');
                
                builder.Append(NominaleStroomsterkte);
                // Appending the enum writes its member name, so unit A gives "16A".
                builder.Append(StroomsterkteEenheid);
               
            }
            if (builder.Length > 0)
                yield return builder.ToString();
        }
        internal override WorldAreaMargin WorldAreaMargin
        {
            get
            {
                var baseMargin = base.WorldAreaMargin;
                var linesCount = GetTextLines().Count();
                if (linesCount > 0)
                {
                    // Only lines beyond the first add space, 2.5 each, plus 2 when normally
                    // closed; three lines with a normally closed contact add 7 to Bottom, and no
                    // lines add nothing.
                    baseMargin.Bottom += 2.5f * (linesCount - 1);
                    if (m_normaalGesloten == JaNee.Ja)
                        baseMargin.Bottom += 2f;
                }

                // For Noodstop and Drukknop the top margin is replaced, not adjusted: 1 plus
                // centerTitle (4 for Noodstop, 3.5 otherwise) minus half the Height, then +1 for
                // Noodstop, and +1 when NormaalGesloten is Nee or the fixed decrement otherwise.
                // For example, Drukknop with Height 6 and Nee gives 1 + 3.5 - 3 + 1 = 2.5.
                if ((Type == AutomatischeSchakelaarType.Noodstop || Type == AutomatischeSchakelaarType.Drukknop))
                {
                    var centerTitle = 3.50f;
                    if (Type == AutomatischeSchakelaarType.Noodstop)
                        centerTitle = 4;
                    baseMargin.Top = 1f;
                    baseMargin.Top += centerTitle - Height / 2;
                    if (Type == AutomatischeSchakelaarType.Noodstop)
                        baseMargin.Top += 1;
                    if (NormaalGesloten == JaNee.Nee)
                        baseMargin.Top += 1;
                    else
                        baseMargin.Top -= 0.8888889f;
                }
                return baseMargin;
            }
        }
        #endregion
    }
}
