/*
 * Models a light point whose layout depends on its type and options. Setters record each change
 * through SetPropertyAndRecord, and those that change the geometry then raise a change
 * notification and invalidate the world area so the symbol is laid out again. SetSize sets Width
 * and Height from the type, and RightBorder uses Width and the sensor option to place the single
 * connection point. GetTextOffset and WorldAreaMargin read the same fields to work out the label
 * space and the extra drawing margin, first by type and then by option. IsSameThing compares two
 * light points by address and by the options that shape the symbol.
 */
using Valdator.Drawing;
using Valdator.Math;
using ProtoBuf;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model;

/// <summary>
/// A light point on the floor plan whose symbol size, label offset and drawing margins follow from
/// its type and its built-in options.
/// </summary>
[Serializable]
[ProtoContract]
public class Lichtpunt : Node, IAantal, IDomotica
{
    public static class CONSTANTS
    {
        public const float LEDSTRIP_WIDTH_LED = 2;
        public const float LEDSTRIP_MARGIN_BETWEEN_LEDS = 1;
        public const int LEDSTRIP_NUMBER_OF_LEDS = 3;
    }

    private LichtpuntType m_type = LichtpuntType.NietGespecifieerd;

    /// <summary>
    /// Starts at 1 and the Aantal setter rejects anything lower. WorldAreaMargin only adds room for
    /// the count once it exceeds 1.
    /// </summary>
    private int m_aantal = 1;

    /// <summary>
    /// Stays null until set. IsSameThing treats a null or empty address on the other element as a
    /// wildcard.
    /// </summary>
    private string m_adres;

    private NoodverlichtingType m_noodverlichting = NoodverlichtingType.Nee;

    private JaNee m_wandverlichting = JaNee.Nee;

    private JaNee m_halfWaterdicht = JaNee.Nee;

    private JaNee m_ingebouwdeSchakelaar = JaNee.Nee;

    private IngebouwdeSensorType m_ingebouwdeSensorType = IngebouwdeSensorType.Geen;

    private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;

    /// <summary>
    /// GetTextOffset and WorldAreaMargin cast this to int and take at least 1, so an underlying
    /// value of 0 or less counts as one tube.
    /// </summary>
    private Aantal m_aantalBuislampen = Valdator.Ixdevik.Model.Aantal.Een;

    public Lichtpunt()
    {
        // The type starts as NietGespecifieerd, so a new light point falls into the default branch
        // and starts 5 wide by 10 high.
        SetSize();
    }

    [DefaultValue(JaNee.Nee)]
    [XmlAttribute]
    [ProtoMember(28001)]
    [LocalizedCategory("Text.Model.Lichtpunt")]
    [TranslatedDisplayName("Text.Model.HalfWaterdicht")]
    public JaNee HalfWaterdicht
    {
        get
        {
            return m_halfWaterdicht;
        }
        set
        {
            // Notification and invalidation only follow when the call reports a change.
            // Half-waterproof marking moves the label sides in GetTextOffset and can raise the top
            // margin of a LED strip, so the area must be redrawn.
            if (this.SetPropertyAndRecord(this, ref m_halfWaterdicht, value, (x, v) => x.HalfWaterdicht = v))
            {
                OnPropertyChanged("HalfWaterdicht");
                InvalidateWorldArea();
            }
        }
    }

    [DefaultValue(JaNee.Nee)]
    [XmlAttribute]
    [ProtoMember(28002)]
    [LocalizedCategory("Text.Model.Lichtpunt")]
    [TranslatedDisplayName("Text.Model.IngebouwdeSchakelaar")]
    public JaNee IngebouwdeSchakelaar
    {
        get
        {
            return m_ingebouwdeSchakelaar;
        }
        set
        {
            // The light point's own layout code never reads this option; only IsSameThing compares
            // it. This setter passes the property name to SetPropertyAndRecord and does not call
            // OnPropertyChanged or InvalidateWorldArea itself.
            SetPropertyAndRecord(this, ref m_ingebouwdeSchakelaar, value, (t, p) => t.IngebouwdeSchakelaar = p, "IngebouwdeSchakelaar");
        }
    }

    [DefaultValue(IngebouwdeSensorType.Geen)]
    [XmlAttribute]
    [ProtoMember(28003)]
    [LocalizedCategory("Text.Model.Lichtpunt")]
    [TranslatedDisplayName("Text.Model.IngebouwdeSensor")]
    public IngebouwdeSensorType IngebouwdeSensor
    {
        get
        {
            return m_ingebouwdeSensorType;
        }
        set
        {
            // A sensor widens the right label side, grows the bottom margin and can push
            // RightBorder out to 4, so all three change together with this value.
            if (this.SetPropertyAndRecord(this, ref m_ingebouwdeSensorType, value, (x, v) => x.IngebouwdeSensor = v))
            {
                OnPropertyChanged("IngebouwdeSensor");
                InvalidateWorldArea();
            }
        }
    }

    [DefaultValue(LichtpuntType.NietGespecifieerd)]
    [XmlAttribute]
    [ProtoMember(28004)]
    [LocalizedCategory("Text.Model.Lichtpunt")]
    [TranslatedDisplayName("Text.Model.Type")]
    public LichtpuntType Type
    {
        get
        {
            return m_type;
        }
        set
        {
            // The type drives the size, so SetSize must run before listeners are notified and the
            // area is redrawn.
            if (this.SetPropertyAndRecord(this, ref m_type, value, (x, v) => x.Type = v))
            {
                SetSize();
                OnPropertyChanged("Type");
                InvalidateWorldArea();
            }
        }
    }

    [DefaultValue(1)]
    [XmlAttribute]
    [TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
    [ProtoMember(28005)]
    [LocalizedCategory("Text.Model.Lichtpunt")]
    [TranslatedDisplayName("Text.Model.Aantal")]
    public int Aantal
    {
        get
        {
            return m_aantal;
        }
        set
        {
            // Values below 1 are ignored rather than clamped, so the count is never under 1.
            if (value < 1)
            {
                return;
            }
            // The count only affects the top margin in WorldAreaMargin, and only for types other
            // than TL, yet the area is invalidated for every type.
            if (this.SetPropertyAndRecord(this, ref m_aantal, value, (x, v) => x.Aantal = v))
            {
                OnPropertyChanged("Aantal");
                InvalidateWorldArea();
            }
        }
    }

    [DefaultValue(Valdator.Ixdevik.Model.Aantal.Een)]
    [XmlAttribute]
    [ProtoMember(28006)]
    [LocalizedCategory("Text.Model.Lichtpunt")]
    [TranslatedDisplayName("Text.Model.AantalBuislampen")]
    public Aantal AantalBuislampen
    {
        get
        {
            return m_aantalBuislampen;
        }
        set
        {
            // The tube count only matters for TL, where it widens both label sides and, together
            // with a sensor, the bottom margin.
            if (this.SetPropertyAndRecord(this, ref m_aantalBuislampen, value, (x, v) => x.AantalBuislampen = v))
            {
                OnPropertyChanged("AantalBuislampen");
                InvalidateWorldArea();
            }
        }
    }

    [DefaultValue(NoodverlichtingType.Nee)]
    [XmlAttribute]
    [ProtoMember(28007)]
    [LocalizedCategory("Text.Model.Lichtpunt")]
    [TranslatedDisplayName("Text.Model.NoodverlichtingType")]
    public NoodverlichtingType NoodverlivhtingType
    {
        get
        {
            return m_noodverlichting;
        }
        set
        {
            // GetTextOffset and WorldAreaMargin read this value and IsSameThing compares it. As
            // with the other name-based setters, no notification or invalidation follows here.
            SetPropertyAndRecord(this, ref m_noodverlichting, value, (t, p) => t.NoodverlivhtingType = p, "NoodverlivhtingType");
        }
    }

    [DefaultValue(JaNee.Nee)]
    [XmlAttribute]
    [ProtoMember(28008)]
    [LocalizedCategory("Text.Model.Lichtpunt")]
    [TranslatedDisplayName("Text.Model.Wandverlichting")]
    public JaNee Wandverlichting
    {
        get
        {
            return m_wandverlichting;
        }
        set
        {
            // GetTextOffset and WorldAreaMargin both read the wall-lighting flag for most types.
            // The setter follows the same name-based pattern as NoodverlivhtingType.
            SetPropertyAndRecord(this, ref m_wandverlichting, value, (t, p) => t.Wandverlichting = p, "Wandverlichting");
        }
    }

    [XmlAttribute]
    [ProtoMember(28009)]
    [LocalizedCategory("Text.Model.Lichtpunt")]
    [TranslatedDisplayName("Text.Model.Adres")]
    public string Adres
    {
        get
        {
            return m_adres;
        }
        set
        {
            // Whether this is null or empty decides whether IsSameThing treats it as matching
            // everything.
            SetPropertyAndRecord(this, ref m_adres, value, (t, p) => t.Adres = p, "Adres");
        }
    }

    [DefaultValue(DomoticaFunctie.Output)]
    [XmlAttribute]
    [ProtoMember(28010)]
    [LocalizedCategory("Text.Model.Lichtpunt")]
    [TranslatedDisplayName("Text.Model.DomoticaFunctie")]
    public DomoticaFunctie DomoticaFunctie
    {
        get
        {
            return m_domoticaFunctie;
        }
        set
        {
            // Neither the layout code nor IsSameThing reads this value.
            SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (t, p) => t.DomoticaFunctie = p, "DomoticaFunctie");
        }
    }

    public override Offset GetTextOffset(float? rotation)
    {
        // The rotation only decides on which side half-waterproof marking goes; otherwise the four
        // sides ignore it.
        bool rotatedOffset = AppUtilities.IsPointingLeft(rotation);
        // All four sides are left unassigned here, so every case, including any new one, must
        // assign all of them or the return will not compile.
        float top;
        float right;
        float left;
        float bottom;
        // Each branch gives the free space on each side of the symbol for the label; whether
        // half-waterproof marking widens the left or the right side depends on the rotation.
        switch (this.m_type)
        {
            case LichtpuntType.TL:
                // Each tube beyond the first adds 0.75 to the side; a value below 1 counts as one
                // tube, so three tubes give 2 * 0.75 + 1 = 2.5.
                left = (System.Math.Max(1, (int)this.m_aantalBuislampen) - 1) * 0.75f + 1;
                // Example with three tubes, half-waterproof and no rotation: left is 2.5 + 3 = 5.5
                // and right stays 2.5. When pointing left, the 3 moves to the right side instead,
                // and the sensor and wall extras are skipped.
                if ((this.m_halfWaterdicht == JaNee.Ja && !rotatedOffset) || this.m_noodverlichting != NoodverlichtingType.Nee)
                {
                    // With no rotation, half-waterproof marking takes 3 extra on the left, and
                    // emergency lighting does so for any rotation.
                    left += 3;
                }
                right = (System.Math.Max(1, (int)this.m_aantalBuislampen) - 1) * 0.75f + 1;
                // Only one of these extras applies to the right side; when the item is pointing
                // left, half-waterproof marking wins over the sensor and wall-lighting extras.
                if (this.m_halfWaterdicht == JaNee.Ja && rotatedOffset)
                {
                    right += 3;
                }
                else if (this.m_ingebouwdeSensorType != IngebouwdeSensorType.Geen)
                {
                    right += 2.5f;
                }
                else if (this.m_wandverlichting == JaNee.Ja)
                {
                    right += 1.5f;
                }
                bottom = top = 5.5f;
                break;

            case LichtpuntType.Spot:
                left = 3f;
                bottom = 3f;
                // Example with wall lighting and a sensor: right is 4 + 1 = 5, and half-waterproof
                // marking while pointing left sets it to 5.5.
                if (this.m_wandverlichting == JaNee.Nee)
                {
                    right = 3f;
                }
                else
                {
                    right = 4f;
                }
                if (this.m_ingebouwdeSensorType != IngebouwdeSensorType.Geen)
                {
                    right += 1;
                }
                // Half-waterproof marking replaces the computed side with a fixed 5.5 rather than
                // adding to it, so the sensor and wall extras are lost on that side.
                if (this.m_halfWaterdicht == JaNee.Ja)
                {
                    if (rotatedOffset)
                    {
                        right = 5.5f;
                    }
                    else
                    {
                        left = 5.5f;
                    }
                }
                top = 2f;
                break;

            case LichtpuntType.LED:
                left = 4f;
                // Wall lighting and the sensor extra interact: with no wall lighting a sensor
                // gives 1.5 + 2.5 = 4, and with wall lighting it gives 3 + 2 = 5. Half-waterproof
                // marking then overrides one side with 6.
                if (this.m_wandverlichting == JaNee.Nee)
                {
                    right = 1.5f;
                    if (this.m_ingebouwdeSensorType != IngebouwdeSensorType.Geen)
                    {
                        right += 2.5f;
                    }
                }
                else
                {
                    right = 3f;
                    if (this.m_ingebouwdeSensorType != IngebouwdeSensorType.Geen)
                    {
                        right += 2f;
                    }
                }
                if (this.m_halfWaterdicht == JaNee.Ja)
                {
                    if (rotatedOffset)
                    {
                        right = 6f;
                    }
                    else
                    {
                        left = 6f;
                    }
                }
                top = 3f;
                bottom = 3f;
                break;

            case LichtpuntType.LEDStrip:
                left = 3.5f;
                // Unlike the other types, half-waterproof marking changes no side here. Emergency
                // lighting of any kind sets left to 4.5 in place of 3.5 instead of adding to it.
                if (this.m_wandverlichting == JaNee.Nee)
                {
                    right = 2f;
                    if (this.m_ingebouwdeSensorType != IngebouwdeSensorType.Geen)
                    {
                        right += 2f;
                    }
                }
                else
                {
                    right = 3f;
                    if (this.m_ingebouwdeSensorType != IngebouwdeSensorType.Geen)
                    {
                        right += 1.5f;
                    }
                }
                if (this.m_noodverlichting != NoodverlichtingType.Nee)
                {
                    left = 4.5f;
                }
                var width = 13f;
                // Half of the 13-unit strip width less 1.5, so top and bottom are 5.
                top = bottom = width / 2 - 1.5f;
                break;

            case LichtpuntType.Signalisatielamp:
                // Example with wall lighting and a sensor: right is 3.5 + 1.5 = 5, while left, top
                // and bottom stay 2.5 unless half-waterproof marking sets one side to 5.5.
                if (this.m_wandverlichting == JaNee.Nee)
                {
                    right = 2.5f;
                }
                else
                {
                    right = 3.5f;
                }

                if (this.m_ingebouwdeSensorType != IngebouwdeSensorType.Geen)
                {
                    right += 1.5f;
                }
                left = 2.5f;
                if (this.m_halfWaterdicht == JaNee.Ja)
                {
                    if (rotatedOffset)
                    {
                        right = 5.5f;
                    }
                    else
                    {
                        left = 5.5f;
                    }
                }
                bottom = top = 2.5f;
                break;

            // Within this branch a sensor raises the top to 4.5 and widens the right side;
            // decentral emergency lighting widens left and bottom to 3.
            default: //NietGespecifieerd
                if (m_ingebouwdeSensorType == IngebouwdeSensorType.Geen)
                {
                    // Only Decentraal changes the sizes; any other emergency type is laid out the
                    // same as Nee in this branch.
                    if (m_noodverlichting == NoodverlichtingType.Decentraal)
                    {
                        if (m_wandverlichting == JaNee.Ja)
                        {
                            right = 3.5f;
                        }
                        else
                        {
                            right = 3;
                        }

                        left = 3;

                        bottom = top = 3;

                    }
                    else
                    {
                        if (m_wandverlichting == JaNee.Ja)
                        {
                            right = 3.5f;
                        }
                        else
                        {
                            right = 2.5f;
                        }

                        left = 2.5f;

                        bottom = top = 2.5f;
                    }
                    if (m_halfWaterdicht == JaNee.Ja)
                    {
                        if (rotatedOffset)
                        {
                            right = 5.5f;
                        }
                        else
                        {
                            left = 5.5f;
                        }
                    }
                }
                else
                {
                    // Example with a sensor, wall lighting and decentral emergency lighting: right
                    // 5, top 4.5, left 3, bottom 3.
                    if (m_wandverlichting == JaNee.Ja)
                    {
                        right = 5;
                    }
                    else
                    {
                        right = 4;
                    }

                    top = 4.5f;

                    if (m_noodverlichting == NoodverlichtingType.Decentraal)
                    {
                        left = 3;
                        bottom = 3;
                    }
                    else
                    {
                        left = 2.5f;
                        bottom = 2.5f;
                    }
                    if (m_halfWaterdicht == JaNee.Ja)
                    {
                        if (rotatedOffset)
                        {
                            right = 5.5f;
                        }
                        else
                        {
                            left = 5.5f;
                        }
                    }
                }
                break;
        }

        // Offset takes bottom, left, top, right in that order.
        return new Offset(bottom, left, top, right);
    }

    public override FlipMode FlipWhenMirrored
    {
        get
        {
            // Every light point type returns the same mode, whatever its options.
            return FlipMode.FlipParallel;
        }
    }

    /// <summary>
    /// An empty address on the other element matches any address; a non-empty one must equal this
    /// address exactly. Aantal, Adres-free fields and DomoticaFunctie are not compared.
    /// </summary>
    public override bool IsSameThing(Node other)
    {
        // The as cast gives null both for a null argument and for a node of another class, so
        // either case returns false.
        var o = other as Lichtpunt;
        if (o == null) return false;

        // The check is one-sided: if only this element has an address, the call succeeds, but
        // swapping the two elements fails because the other address is then non-empty and differs.
        if (!string.IsNullOrEmpty(o.m_adres)
            && m_adres != o.m_adres) return false;

        if (m_aantalBuislampen != o.m_aantalBuislampen) return false;
        if (m_halfWaterdicht != o.m_halfWaterdicht) return false;
        if (m_ingebouwdeSchakelaar != o.m_ingebouwdeSchakelaar) return false;
        if (m_noodverlichting != o.m_noodverlichting) return false;
        if (m_ingebouwdeSensorType != o.m_ingebouwdeSensorType) return false;
        if (m_type != o.m_type) return false;
        if (m_wandverlichting != o.m_wandverlichting) return false;
        return true;
    }

    internal override WorldAreaMargin WorldAreaMargin
    {
        get
        {
            // The margin starts from the base value and the steps below only add to it, so no
            // option ever makes the zone smaller.
            WorldAreaMargin zone = base.WorldAreaMargin;

            // we doen hier bottom omdat de Y-as gespiegeld wordt in het grondplan
            if (m_ingebouwdeSensorType != IngebouwdeSensorType.Geen)
            {
                // The sensor mark grows the zone further for more tubes, for instance one tube
                // adds 0 and three tubes add 1.5.
                switch (m_type)
                {
                    case LichtpuntType.TL:
                        // Only TL scales with the tube count here; the other types add a fixed
                        // amount that depends on wall lighting.
                        var i = System.Math.Max(1, (int)m_aantalBuislampen) - 1;
                        zone.Bottom += i * 0.75f;
                        break;

                    case LichtpuntType.LEDStrip:
                        if (m_wandverlichting == JaNee.Ja)
                        {
                            zone.Bottom += 2f;
                        }
                        else
                        {
                            zone.Bottom += 1.5f;
                        }
                        break;

                    // This covers NietGespecifieerd, Spot, LED and Signalisatielamp: 1.5 with wall
                    // lighting, otherwise 0.5.
                    default:
                        if (m_wandverlichting == JaNee.Ja)
                        {
                            zone.Bottom += 1.5f;
                        }
                        else
                        {
                            zone.Bottom += 0.5f;
                        }
                        break;
                }
            }
            // A LED strip draws emergency or half-waterproof marks above the symbol, so the top
            // margin grows by 1.
            if (this.m_type == LichtpuntType.LEDStrip)
            {
                if (m_noodverlichting != NoodverlichtingType.Nee || m_halfWaterdicht == JaNee.Ja)
                {
                    zone.Top += 1;
                }
            }

            // A count above 1 is drawn above the symbol, so the top grows by an amount per type;
            // TL gets no extra room.
            if (m_aantal > 1)
            {
                // The switch has no default, so TL and any type not listed leave Top unchanged.
                // Example: a LED strip with emergency lighting and a count of 3 gets 1 + 2 = 3
                // extra on top.
                switch (m_type)
                {
                    case LichtpuntType.LEDStrip:
                        zone.Top += 2;
                        break;

                    case LichtpuntType.LED:
                        zone.Top += 1;
                        break;

                    case LichtpuntType.NietGespecifieerd:
                    case LichtpuntType.Spot:
                    case LichtpuntType.Signalisatielamp:
                        zone.Top += 0.5f;
                        break;
                }
            }
            return zone;
        }
    }

    /// <summary>
    /// This runs from the constructor and again from Type, so Width and Height always follow the
    /// current type.
    /// </summary>
    private void SetSize()
    {
        // LED, Spot, Signalisatielamp and NietGespecifieerd all use the default 5 by 10, so adding
        // a type here changes sizes only if it gets its own case.
        switch (this.m_type)
        {
            case LichtpuntType.TL:
                Width = 10;
                Height = 10;
                break;

            case LichtpuntType.LEDStrip:
                Width = 10;
                Height = 8;
                break;

            default:
                Width = 5;
                Height = 10;
                break;
        }
    }

    protected override ReadOnlyCollection<ConnectionPoint> OutPointsLocalSpace
    {
        get
        {
            // The point is rebuilt on each read from RightBorder, so it follows changes to Type
            // and to the sensor. A TL that is 10 wide puts it at 5; a default symbol that is 5
            // wide puts it at 2.5, or at 4 with a sensor.
            var pt = new ConnectionPoint(RightBorder, 0, 0);
            return new ReadOnlyCollection<ConnectionPoint>(new[] { pt });
        }
    }

    /// <summary>
    /// The single connection point sits here. With a sensor it is at least 4 from the centre, so a
    /// 5-wide symbol gets 4 instead of 2.5.
    /// </summary>
    [Browsable(false)]
    public float RightBorder
    {
        get
        {
            var rb = Width / 2;
            if (m_ingebouwdeSensorType != IngebouwdeSensorType.Geen)
            {
                rb = System.Math.Max(4f, rb);
            }
            return rb;
        }
    }
}
