namespace Valdator.Ixdevik.Model;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Valdator.Globalization;
using ProtoBuf;
using WW.Cad.Model;

/// <summary>
/// Representeert een leiding als onderdeel van het schema en materiaallijst.
/// </summary>
[Serializable]
[ProtoContract]
public class Leiding : Node
{
    private LeidingPlaatsing m_plaatsing;
    private int m_aantalGeleiders;
    private JaNee m_beschermingsgeleider = JaNee.Ja;
    private GeleidersAanduiding m_geleidersAanduiding;
    private JaNee m_inBuis;
    private string m_materiaalKarakteristiek;
    private JaNee m_nulgeleider;
    private string m_geleiderType;
    private string m_brandklasse;
    private string m_geleiderDoorsnede;
    private List<GeleiderKleur> m_geleiderKleuren = new List<GeleiderKleur>();
    private decimal m_lengteSchema;
    private decimal m_lengteExtraMateriaallijst;

    /// <summary>
    /// Constructor.
    /// </summary>
    public Leiding()
    {
    }

    /// <summary>
    /// Haal of zet het geleider type, type kabel of leiding die
    /// wordt gelegd.
    /// </summary>
    [DefaultValue("")]
    [XmlAttribute]
    [TypeConverter(typeof(ChoiceConverter))]
    [LocalizedCategory("Text.Model.Leiding")]
    [TranslatedDisplayName("Text.Model.GeleiderType")]
    [ProtoMember(27001)]
    public string GeleiderType
    {
        get
        {
            return this.m_geleiderType;
        }

        set
        {
            // This records the change for undo only when the value actually changes. Only then is
            // the drawn area invalidated and Width reported as changed, because every field here
            // feeds into Width or into the margins.
            if (UndoEngine.SetPropertyAndRecord(this, ref this.m_geleiderType, value, (x, v) => x.GeleiderType = v))
            {
                this.InvalidateWorldArea();
                this.OnPropertyChanged(nameof(this.Width));
            }
        }
    }

    /// <summary>
    /// Haal of zet de brandklasse.
    /// </summary>
    [DefaultValue("")]
    [XmlAttribute]
    [TypeConverter(typeof(ChoiceConverter))]
    [LocalizedCategory("Text.Model.Leiding")]
    [TranslatedDisplayName("Text.Model.Brandklasse")]
    [ProtoMember(27002)]
    public string Brandklasse
    {
        get
        {
            return this.m_brandklasse;
        }

        set
        {
            if (UndoEngine.SetPropertyAndRecord(this, ref this.m_brandklasse, value, (x, v) => x.Brandklasse = v))
            {
                this.InvalidateWorldArea();
                this.OnPropertyChanged(nameof(this.Width));
            }
        }
    }

    /// <summary>
    /// Gets or sets the geleider doorsnede.
    /// </summary>
    [DefaultValue("")]
    [XmlAttribute]
    [LocalizedCategory("Text.Model.Leiding")]
    [TranslatedDisplayName("Text.Model.GeleiderDoorsnede")]
    [ProtoMember(27003)]
    public string GeleiderDoorsnede
    {
        get
        {
            return this.m_geleiderDoorsnede;
        }

        set
        {
            if (UndoEngine.SetPropertyAndRecord(this, ref this.m_geleiderDoorsnede, value, (x, v) => x.GeleiderDoorsnede = v))
            {
                this.InvalidateWorldArea();
                this.OnPropertyChanged(nameof(this.Width));
            }
        }
    }

    /// <summary>
    /// Gets or sets the geleider kleuren.
    /// </summary>
    [Browsable(true)]
    [XmlArray]
    [LocalizedCategory("Text.Model.Leiding")]
    [TranslatedDisplayName("Text.Model.GeleiderKleuren")]
    [TypeReference(typeof(GeleiderKleurenEditorKey))]
    [ProtoMember(27004)]
    public List<GeleiderKleur> GeleiderKleuren
    {
        get
        {
            return this.m_geleiderKleuren;
        }

        set
        {
            // The list is replaced as a whole. Changing its items in place is not recorded for
            // undo and does not invalidate the drawn area.
            if (UndoEngine.SetPropertyAndRecord(this, ref this.m_geleiderKleuren, value, (x, v) => x.GeleiderKleuren = v))
            {
                this.InvalidateWorldArea();
                this.OnPropertyChanged(nameof(this.Width));
            }
        }
    }

    /// <summary>
    /// Returns true if the geleiderkleuren list requires serialization.
    /// </summary>
    /// <returns>True if serialization is needed.</returns>
    public bool ShouldSerializeGeleiderKleuren()
    {
        // A null or empty list is left out of the output, so a file without colours omits the
        // element entirely.
        return this.m_geleiderKleuren != null && this.m_geleiderKleuren.Count > 0;
    }

    /// <summary>
    /// Haal of hef aan of de kabel/leiding in een buis ligt.
    /// </summary>
    [DefaultValue(JaNee.Nee)]
    [XmlAttribute]
    [LocalizedCategory("Text.Model.Leiding")]
    [TranslatedDisplayName("Text.Model.InBuis")]
    [ProtoMember(27005)]
    public JaNee InBuis
    {
        get
        {
            return this.m_inBuis;
        }

        set
        {
            if (UndoEngine.SetPropertyAndRecord(this, ref this.m_inBuis, value, (x, v) => x.InBuis = v))
            {
                this.InvalidateWorldArea();
                this.OnPropertyChanged(nameof(this.Width));
            }
        }
    }

    /// <summary>
    /// Haal of zet de materiaalkarakteristiek, een ID van maximaal 4 karakters die bij de kabel/leiding hoort.
    /// </summary>
    [XmlAttribute]
    [TypeConverter(typeof(PipeCharacteristicsList))]
    [LocalizedCategory("Text.Model.Leiding")]
    [TranslatedDisplayName("Text.Model.Materiaalkarakteristiek")]
    [StringLength(4)]
    [ProtoMember(27006)]
    public string MateriaalKarakteristiek
    {
        get
        {
            return this.m_materiaalKarakteristiek;
        }

        set
        {
            if (UndoEngine.SetPropertyAndRecord(this, ref this.m_materiaalKarakteristiek, value, (x, v) => x.MateriaalKarakteristiek = v))
            {
                this.InvalidateWorldArea();
                this.OnPropertyChanged(nameof(this.Width));
            }
        }
    }

    /// <summary>
    /// Haal of zet het aantal geleiders dat wordt gelegd.
    /// </summary>
    [TypeConverter(typeof(GroupedIntConverter))]
    [DefaultValue(0)]
    [XmlAttribute]
    [LocalizedCategory("Text.Model.Leiding")]
    [TranslatedDisplayName("Text.Model.AantalGeleiders")]
    [ProtoMember(27007)]
    public int AantalGeleiders
    {
        get
        {
            return this.m_aantalGeleiders;
        }

        set
        {
            if (UndoEngine.SetPropertyAndRecord(this, ref this.m_aantalGeleiders, value, (x, v) => x.AantalGeleiders = v))
            {
                this.InvalidateWorldArea();
                this.OnPropertyChanged(nameof(this.Width));
            }
        }
    }

    /// <summary>
    /// Wordt het beschermingsgeleider mee aangelegd.
    /// </summary>
    [DefaultValue(JaNee.Ja)]
    [XmlAttribute]
    [LocalizedCategory("Text.Model.Leiding")]
    [TranslatedDisplayName("Text.Model.Beschermingsgeleider")]
    [ProtoMember(27008)]
    public JaNee Beschermingsgeleider
    {
        get
        {
            return this.m_beschermingsgeleider;
        }

        set
        {
            if (UndoEngine.SetPropertyAndRecord(this, ref this.m_beschermingsgeleider, value, (t, p) => t.Beschermingsgeleider = p))
            {
                this.InvalidateWorldArea();
                this.OnPropertyChanged(nameof(this.Width));
            }
        }
    }

    /// <summary>
    /// Haalt en set of aan de kabel/leiding een nulgeleider mee getekend moet worden
    /// </summary>
    [DefaultValue(JaNee.Nee)]
    [XmlAttribute]
    [LocalizedCategory("Text.Model.Leiding")]
    [TranslatedDisplayName("Text.Model.Nulgeleider")]
    [ProtoMember(27009)]
    public JaNee Nulgeleider
    {
        get
        {
            return this.m_nulgeleider;
        }

        set
        {
            if (UndoEngine.SetPropertyAndRecord(this, ref this.m_nulgeleider, value, (t, p) => t.Nulgeleider = p))
            {
                this.InvalidateWorldArea();
                this.OnPropertyChanged(nameof(this.Width));
            }
        }
    }

    /// <summary>
    /// Haalt en set de wijze van het aangeven van het aantal geleiders.
    /// </summary>
    [DefaultValue(GeleidersAanduiding.Tekst)]
    [XmlAttribute]
    [LocalizedCategory("Text.Model.Leiding")]
    [TranslatedDisplayName("Text.Model.GeleidersAanduiding")]
    [ProtoMember(27010)]
    public GeleidersAanduiding GeleidersAanduiding
    {
        get
        {
            return this.m_geleidersAanduiding;
        }

        set
        {
            if (UndoEngine.SetPropertyAndRecord(this, ref this.m_geleidersAanduiding, value, (t, p) => t.GeleidersAanduiding = p))
            {
                this.InvalidateWorldArea();
                this.OnPropertyChanged(nameof(this.Width));
            }
        }
    }

    /// <summary>
    /// Haalt en set de plaatsing van de kabel/leiding.
    /// </summary>
    [DefaultValue(LeidingPlaatsing.NietGespecifieerd)]
    [XmlAttribute]
    [LocalizedCategory("Text.Model.Leiding")]
    [TranslatedDisplayName("Text.Model.Plaatsing")]
    [ProtoMember(27011)]
    public LeidingPlaatsing Plaatsing
    {
        get
        {
            return this.m_plaatsing;
        }

        set
        {
            if (UndoEngine.SetPropertyAndRecord(this, ref this.m_plaatsing, value, (x, v) => x.Plaatsing = v))
            {
                this.InvalidateWorldArea();
                this.OnPropertyChanged(nameof(this.Width));
            }
        }
    }

    /// <summary>
    /// Gets the lengte in de schema.
    /// </summary>
    [TypeConverter(typeof(BlankDecimalConverter))]
    [DefaultValue(0)]
    [XmlAttribute]
    [LocalizedCategory("Text.Model.Lengte")]
    [TranslatedDisplayName("Text.Model.LengteSchema")]
    [ProtoMember(27012)]
    public decimal LengteSchema
    {
        get
        {
            return this.m_lengteSchema;
        }

        set
        {
            // Values are clamped to the range 0 to MaximumLengte before recording, so a negative
            // input is stored as 0 and too large an input as 10000.
            decimal newValue = Math.Clamp(value, 0.0m, MaximumLengte);
            if (UndoEngine.SetPropertyAndRecord(this, ref this.m_lengteSchema, newValue, (x, v) => x.LengteSchema = v))
            {
                this.InvalidateWorldArea();
                this.OnPropertyChanged(nameof(this.Width));
            }
        }
    }

    /// <summary>
    /// Gets the overige lengte voor in de materiaallijst.
    /// </summary>
    [TypeConverter(typeof(BlankDecimalConverter))]
    [DefaultValue(0)]
    [XmlAttribute]
    [LocalizedCategory("Text.Model.Lengte")]
    [TranslatedDisplayName("Text.Model.LengteExtraMateriaallijst")]
    [ProtoMember(27013)]
    public decimal LengteExtraMateriaallijst
    {
        get
        {
            return this.m_lengteExtraMateriaallijst;
        }

        set
        {
            decimal newValue = Math.Clamp(value, 0.0m, MaximumLengte);
            // This goes through a different SetPropertyAndRecord than the other setters and does
            // not invalidate the drawn area or report a Width change. That matches the fact that
            // this extra length is not used in Width or WorldAreaMargin.
            this.SetPropertyAndRecord(this, ref this.m_lengteExtraMateriaallijst, newValue, (t, p) => t.LengteExtraMateriaallijst = p, nameof(this.LengteExtraMateriaallijst));
        }
    }

    /// <summary>
    /// Gets the maximum lengte.
    /// </summary>
    [Browsable(false)]
    public static decimal MaximumLengte => 10000m;

    /// <summary>
    /// Returns always true when inside DomoticaModule , always false for regular leidingen.
    /// </summary>
    [Browsable(false)]
    public override bool IsStartOfNewSubKring => this.Parent is DomoticaModule;

    /// <summary>
    /// ToonOpGrondplan does not make sense for a Leiding.
    /// This is overrided also to hide the standard property that editors would normally show for Nodes.
    /// </summary>
    [Browsable(false)]
    [XmlIgnore]
    public override JaNee ToonOpGrondplan
    {
        // This always reports Nee and ignores any value that is set, so loading or editing can
        // never switch it on.
        get => JaNee.Nee;
        set { }
    }

    /// <summary>
    /// Width is 35 when a geleiderkleur has a functie.
    /// Width is 5, as small as possible when there are no details in the model (no aantal geleiders, inBuis, geleiderType),
    /// or wide enough for the lines when the geleiders are shown as lines.
    /// Width is 20 in all other cases, and at least 7 when a materiaalkarakteristiek is set.
    /// </summary>
    [Browsable(false)]
    [XmlIgnore]
    public override float Width
    {
        get
        {
            float width;
            // Any colour with a Functie forces the widest form, whatever the other settings are; a
            // null list counts as having no colours.
            if (this.m_geleiderKleuren != null && this.m_geleiderKleuren.Any(gk => !string.IsNullOrEmpty(gk.Functie)))
            {
                width = 35f;
            }
            else if (this.m_plaatsing == LeidingPlaatsing.NietGespecifieerd
                && (this.m_aantalGeleiders == 0 || this.m_geleidersAanduiding != GeleidersAanduiding.Tekst)
                && this.m_inBuis == JaNee.Nee
                && string.IsNullOrEmpty(this.m_geleiderType)
                && string.IsNullOrEmpty(this.m_brandklasse)
                && string.IsNullOrEmpty(this.m_geleiderDoorsnede))
            {
                width = 5f;
                if (this.m_geleidersAanduiding == GeleidersAanduiding.Lijnen)
                {
                    // In Lijnen mode the width grows with one unit per line plus 2 spare. For
                    // example, 3 geleiders with a beschermingsgeleider and a nulgeleider give 5 +
                    // 2 = 7.
                    width = Math.Max(width, this.CalculateNeededWidthForLines() + 2f);
                }
            }
            else
            {
                width = 20f;
            }

            // A materiaalkarakteristiek needs at least 7 units, even in the narrow form of 5.
            float minimumWidth = string.IsNullOrEmpty(this.MateriaalKarakteristiek) ? 0f : 7f;
            return Math.Max(minimumWidth, width);
        }

        // The getter always computes the width, so a value stored through the setter is never
        // returned by this override.
        set => base.Width = value;
    }

    /// <summary>
    /// Startpositie van de geleiderkleuren boven de leiding.
    /// </summary>
    [Browsable(false)]
    [XmlIgnore]
    public float GeleiderKleurenRenderStart
    {
        get
        {
            // The colour squares start 4 units higher when plaatsing, a buis or a
            // materiaalkarakteristiek is drawn, since those take up the space right above the
            // leiding.
            if (this.Plaatsing != LeidingPlaatsing.NietGespecifieerd || this.InBuis == JaNee.Ja || !string.IsNullOrEmpty(this.MateriaalKarakteristiek))
            {
                return -4;
            }
            else
            {
                return 0;
            }
        }
    }

    /// <summary>
    /// Afstand van vierkanten geleiderskleuren t.o.v. elkaar.
    /// </summary>
    [Browsable(false)]
    [XmlIgnore]
    public float GeleiderKleurenDeltaY => 3f;

    internal override WorldAreaMargin WorldAreaMargin
    {
        get
        {
            WorldAreaMargin margin = base.WorldAreaMargin;
            if (this.m_geleiderKleuren != null)
            {
                // Each colour square sits GeleiderKleurenDeltaY above the previous one, starting
                // at GeleiderKleurenRenderStart. For example, three colours with start -4 give -4
                // - 3*3 = -13 as the top edge.
                float expectedTopMargin = this.GeleiderKleurenRenderStart - (this.m_geleiderKleuren.Count * this.GeleiderKleurenDeltaY);
                // The top edge can never be lower than the top of the leiding itself, so the
                // margin computed below is never negative.
                expectedTopMargin = Math.Min(-this.Height / 2, expectedTopMargin);
                margin.Top = -this.Height / 2 - expectedTopMargin;
            }

            if (!string.IsNullOrEmpty(this.MateriaalKarakteristiek)
                && this.GeleidersAanduiding == GeleidersAanduiding.LijnMetCijfer
                && this.AantalGeleiders > 0)
            {
                // Written as top minus -8.5, so the label needs 8.5 units above the centre; with
                // Height 10 this gives a margin of -5 + 8.5 = 3.5.
                var expectedTopMargin = -this.Height / 2 - -8.5f;
                // Max keeps the larger of the colour margin and the label margin, so neither
                // overlaps the other.
                margin.Top = Math.Max(margin.Top, expectedTopMargin);
            }

            // A bottom margin is added only when a schema length is set and there is
            // characteristic text, both of which are drawn below the leiding.
            if (this.m_lengteSchema != 0.0m && !string.IsNullOrEmpty(this.BuildLeidingCharacteristicsText()))
            {
                margin.Bottom += 2f;
            }

            return margin;
        }
    }

    /// <summary>
    /// Bouwt geaggregeerde tekst op van eigenschappen van de Leiding, behalve geleiderkleuren.
    /// </summary>
    /// <returns>Een opsomming van TextPart objecten.</returns>
    public IEnumerable<TextPart> BuildLeidingCharacteristicsTextParts()
    {
        bool atLeastOneTextPart = false;
        if (!string.IsNullOrEmpty(this.GeleiderType))
        {
            atLeastOneTextPart = true;
            yield return new TextPart(this.GeleiderType, false);
        }

        if (!string.IsNullOrEmpty(this.Brandklasse))
        {
            var str = new StringBuilder();

            // Use a space only when at least two things are printed
            if (atLeastOneTextPart)
            {
                str.Append(' ');
            }

            atLeastOneTextPart = true;

            // A brandklasse ending in "-T1" (in any case) is split so that its last two
            // characters, "T1", become a separate part with the flag set to true. For example,
            // "Cca-s1-T1" yields "Cca-s1-" and then "T1". The length check keeps a bare "T1" from
            // being split.
            if (this.Brandklasse.Length > 2 && this.Brandklasse.ToUpper().EndsWith("-T1"))
            {
                str.Append(this.Brandklasse, 0, this.Brandklasse.Length - 2);
                yield return new TextPart(str.ToString(), false);
                yield return new TextPart(this.Brandklasse.Substring(this.Brandklasse.Length - 2), true);
            }
            else
            {
                str.Append(this.Brandklasse);
                yield return new TextPart(str.ToString(), false);
            }
        }

        // The conductor count is prefixed only when it is positive, shown as text, and a doorsnede
        // exists; otherwise only the doorsnede is printed.
        if (this.AantalGeleiders > 0 && this.GeleidersAanduiding == GeleidersAanduiding.Tekst && !string.IsNullOrEmpty(this.GeleiderDoorsnede))
        {
            StringBuilder str = new StringBuilder();

            // Use a space only when at least two things are printed
            if (atLeastOneTextPart)
            {
                str.Append(' ');
            }

            atLeastOneTextPart = true;

            str.Append(this.AantalGeleiders);
            // 'G' marks that a beschermingsgeleider is included and 'x' that it is not, so 3 with
            // a beschermingsgeleider and "2,5" gives "3G2,5".
            if (this.m_beschermingsgeleider == JaNee.Ja)
            {
                str.Append('G');
            }
            else
            {
                str.Append('x');
            }

            str.Append(this.GeleiderDoorsnede);
            yield return new TextPart(str.ToString(), false);
        }
        else if (!string.IsNullOrEmpty(this.GeleiderDoorsnede))
        {
            StringBuilder str = new StringBuilder();

            // Use a space only when at least two things are printed
            if (atLeastOneTextPart)
            {
                str.Append(' ');
            }

            atLeastOneTextPart = true;

            str.Append(this.GeleiderDoorsnede);
            yield return new TextPart(str.ToString(), false);
        }
    }

    /// <summary>
    /// Joins the parts from BuildLeidingCharacteristicsTextParts without separators and trims the
    /// result; an empty string means nothing describes this leiding, which WorldAreaMargin uses to
    /// skip the bottom margin.
    /// </summary>
    public string BuildLeidingCharacteristicsText()
    {
        StringBuilder str = new StringBuilder();
        foreach (TextPart part in this.BuildLeidingCharacteristicsTextParts())
        {
            str.Append(part.Text);
        }

        return str.ToString().Trim();
    }

    /// <summary>
    /// One unit per geleider, plus one each for the beschermingsgeleider and the nulgeleider when
    /// they are set to Ja.
    /// </summary>
    public float CalculateNeededWidthForLines()
    {
        float decreaseSize = 1;
        return (this.m_aantalGeleiders * decreaseSize)
               + (this.m_beschermingsgeleider == JaNee.Ja ? decreaseSize : 0)
               + (this.m_nulgeleider == JaNee.Ja ? decreaseSize : 0);
    }

    /// <summary>
    /// This compares only the fields that describe the cable itself. Colours, lengths and
    /// materiaalkarakteristiek are not compared, so leidingen that differ only in those still count
    /// as the same thing.
    /// </summary>
    public override bool IsSameThing(Node other)
    {
        Leiding otherLeiding = other as Leiding;
        if (otherLeiding == null)
        {
            return false;
        }

        return
            this.m_aantalGeleiders == otherLeiding.m_aantalGeleiders
            && this.m_beschermingsgeleider == otherLeiding.m_beschermingsgeleider
            && this.m_geleiderDoorsnede == otherLeiding.m_geleiderDoorsnede
            && this.m_geleidersAanduiding == otherLeiding.m_geleidersAanduiding
            && this.m_geleiderType == otherLeiding.m_geleiderType
            && this.m_brandklasse == otherLeiding.m_brandklasse
            && this.m_inBuis == otherLeiding.m_inBuis
            && this.m_nulgeleider == otherLeiding.m_nulgeleider
            && this.m_plaatsing == otherLeiding.m_plaatsing;
    }
}
