/*
 * Models a light point on a drawing as a node whose editable options (type, count, tube count,
 * emergency lighting, wall mounting, half-waterproof, built-in switch and sensor, address,
 * domotica function) are serialized as XML attributes and protobuf members and written through the
 * undo engine so edits can be undone. The type sets the node's width and height through
 * UpdateSize, which runs in the constructor and again after each recorded Type change.
 * GetTextOffset and WorldMargin read the same fields to reserve room around the symbol for labels
 * and extra markings. RightBorder places the single outgoing connection point, and IsSameThing
 * compares two light points by address and their visual options.
 */
using Valdator.Drawing;
using System.Collections.ObjectModel;
using Valdator.Globalization;
using Valdator.Math;
using Valdator.SerializeHelper;
using Valdator.Ixdevik.Converters;
using Valdator.Ixdevik.Model;
using Valdator.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoContract]
    public class Lichtpunt : Node, IAantal, IDomotica
    {
        public static class CONSTANTS
        {
            public const Single LEDSTRIP_WIDTH_LED = 2f;

            public const Single LEDSTRIP_MARGIN_BETWEEN_LEDS = 1f;

            public const Int32 LEDSTRIP_NUMBER_OF_LEDS = 3;
        }

        /// <summary>
        /// Number of light points this symbol stands for. It starts at 1 and the Aantal setter
        /// never lets it drop below 1. Above 1, WorldMargin adds room on top for most types.
        /// </summary>
        Int32 m_aantal = 1;

        /// <summary>
        /// Tube count used by the TL layout. GetTextOffset and WorldMargin cast it to an integer
        /// and clamp it to at least 1 before scaling margins with it.
        /// </summary>
        Aantal m_aantalBuislampen = Valdator.Ixdevik.Model.Aantal.Een;

        DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;

        /// <summary>
        /// When the other node's address is non-empty, IsSameThing requires this address to match
        /// it.
        /// </summary>
        String m_adres;

        /// <summary>
        /// Any value other than Nee enlarges the bottom offset for TL and LED strip. Only
        /// Decentraal widens the unspecified layout.
        /// </summary>
        NoodverlichtingType m_noodverlichting;

        LichtpuntType m_type;

        JaNee m_wandverlichting;

        JaNee m_halfWaterdicht;

        JaNee m_ingebouwdeSchakelaar;

        IngebouwdeSensorType m_ingebouwdeSensorType;

        public Lichtpunt() : base()
        {
            // Gives Width and Height for whatever type the field holds at construction, before any
            // property is assigned.
            UpdateSize();
        }

        [GlobalCategory("Text.Model.Lichtpunt")]
        [GlobalDisplayName("Text.Model.HalfWaterdicht")]
        [DefaultValue(JaNee.Nee)]
        [XmlAttribute]
        [ProtoMember(28001)]
        public JaNee HalfWaterdicht
        {
            get
            {
                return m_halfWaterdicht;
            }
            set
            {
                // The undo call writes the field and records a step. The body runs only when it
                // returns true, so no notification or redraw follows a value it does not report as
                // a change. Invalidation is needed because this flag moves text offsets.
                if (UndoEngine.SetPropertyAndRecord(this, ref m_halfWaterdicht, value, (a, b) => a.HalfWaterdicht = b))
                {
                    OnPropertyChanged("HalfWaterdicht");
                    InvalidateWorldArea();
                }
            }
        }

        [GlobalCategory("Text.Model.Lichtpunt")]
        [GlobalDisplayName("Text.Model.IngebouwdeSchakelaar")]
        [DefaultValue(JaNee.Nee)]
        [XmlAttribute]
        [ProtoMember(28002)]
        public JaNee IngebouwdeSchakelaar
        {
            get
            {
                return m_ingebouwdeSchakelaar;
            }
            set
            {
                // Uses the base helper that takes the property name, unlike the explicit check,
                // notify and invalidate pattern of the properties that feed GetTextOffset.
                SetPropertyAndRecord(this, ref m_ingebouwdeSchakelaar, value, (a, b) => a.IngebouwdeSchakelaar = b, "IngebouwdeSchakelaar");
            }
        }

        [GlobalCategory("Text.Model.Lichtpunt")]
        [GlobalDisplayName("Text.Model.IngebouwdeSensor")]
        [DefaultValue(IngebouwdeSensorType.Geen)]
        [XmlAttribute]
        [ProtoMember(28003)]
        public IngebouwdeSensorType IngebouwdeSensor
        {
            get
            {
                return m_ingebouwdeSensorType;
            }
            set
            {
                // A sensor changes text offsets, RightBorder and WorldMargin, so the world area is
                // invalidated after a recorded change.
                if (UndoEngine.SetPropertyAndRecord(this, ref m_ingebouwdeSensorType, value, (a, b) => a.IngebouwdeSensor = b))
                {
                    OnPropertyChanged("IngebouwdeSensor");
                    InvalidateWorldArea();
                }
            }
        }

        [GlobalCategory("Text.Model.Lichtpunt")]
        [GlobalDisplayName("Text.Model.Type")]
        [DefaultValue(LichtpuntType.NietGespecifieerd)]
        [XmlAttribute]
        [ProtoMember(28004)]
        public LichtpuntType Type
        {
            get
            {
                return m_type;
            }
            set
            {
                if (UndoEngine.SetPropertyAndRecord(this, ref m_type, value, (a, b) => a.Type = b))
                {
                    // Size is updated before notifying, so handlers of the Type change already see
                    // the new Width and Height. For example, switching to TL makes the node 10 by
                    // 10.
                    UpdateSize();
                    OnPropertyChanged("Type");
                    InvalidateWorldArea();
                }
            }
        }

        [GlobalCategory("Text.Model.Lichtpunt")]
        [GlobalDisplayName("Text.Model.Aantal")]
        [DefaultValue(1)]
        [XmlAttribute]
        [TypeConverter(typeof(EmptyIs1IntConverter))]
        [ProtoMember(28005)]
        public Int32 Aantal
        {
            get
            {
                return m_aantal;
            }
            set
            {
                // Values below 1, such as 0 or -3, are dropped without recording or notifying, so
                // the previous count stays.
                if (value < 1)
                {
                    return;
                }
                if (UndoEngine.SetPropertyAndRecord(this, ref m_aantal, value, (a, b) => a.Aantal = b))
                {
                    OnPropertyChanged("Aantal");
                    InvalidateWorldArea();
                }
            }
        }

        [GlobalCategory("Text.Model.Lichtpunt")]
        [GlobalDisplayName("Text.Model.AantalBuislampen")]
        [DefaultValue(Valdator.Ixdevik.Model.Aantal.Een)]
        [XmlAttribute]
        [ProtoMember(28006)]
        public Aantal AantalBuislampen
        {
            get
            {
                return m_aantalBuislampen;
            }
            set
            {
                // The tube count scales the TL offsets and the TL sensor margin, hence the
                // invalidation.
                if (UndoEngine.SetPropertyAndRecord(this, ref m_aantalBuislampen, value, (a, b) => a.AantalBuislampen = b))
                {
                    OnPropertyChanged("AantalBuislampen");
                    InvalidateWorldArea();
                }
            }
        }

        [GlobalCategory("Text.Model.Lichtpunt")]
        [GlobalDisplayName("Text.Model.NoodverlichtingType")]
        [DefaultValue(NoodverlichtingType.Nee)]
        [XmlAttribute]
        [ProtoMember(28007)]
        public NoodverlichtingType NoodverlivhtingType
        {
            get
            {
                return m_noodverlichting;
            }
            set
            {
                SetPropertyAndRecord(this, ref m_noodverlichting, value, (a, b) => a.NoodverlivhtingType = b, "NoodverlivhtingType");
            }
        }

        [GlobalCategory("Text.Model.Lichtpunt")]
        [GlobalDisplayName("Text.Model.Wandverlichting")]
        [DefaultValue(JaNee.Nee)]
        [XmlAttribute]
        [ProtoMember(28008)]
        public JaNee Wandverlichting
        {
            get
            {
                return m_wandverlichting;
            }
            set
            {
                SetPropertyAndRecord(this, ref m_wandverlichting, value, (a, b) => a.Wandverlichting = b, "Wandverlichting");
            }
        }

        [GlobalCategory("Text.Model.Lichtpunt")]
        [GlobalDisplayName("Text.Model.Adres")]
        [XmlAttribute]
        [ProtoMember(28009)]
        public String Adres
        {
            get
            {
                return m_adres;
            }
            set
            {
                // Address takes part in IsSameThing, so changing it can change which nodes count
                // as the same.
                SetPropertyAndRecord(this, ref m_adres, value, (a, b) => a.Adres = b, "Adres");
            }
        }

        [GlobalCategory("Text.Model.Lichtpunt")]
        [GlobalDisplayName("Text.Model.DomoticaFunctie")]
        [DefaultValue(DomoticaFunctie.Output)]
        [XmlAttribute]
        [ProtoMember(28010)]
        public DomoticaFunctie DomoticaFunctie
        {
            get
            {
                return m_domoticaFunctie;
            }
            set
            {
                SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (a, b) => a.DomoticaFunctie = b, "DomoticaFunctie");
            }
        }

        /// <summary>
        /// Returns label clearances on each side of the symbol, chosen per type. Each branch starts
        /// from a base layout, then sensor and wall-mount options raise the top and emergency
        /// lighting raises the bottom. The half-waterproof marking claims the top when text is
        /// flipped and the bottom otherwise.
        /// </summary>
        public override Offset GetTextOffset(Single? rotation)
        {
            // Every branch assigns all four sides, because C# requires them definitely assigned
            // before the final constructor call.
            Single left;
            Single right;
            Single top;
            Single bottom;
            // Derived from the rotation. It only decides which side the half-waterproof marking
            // claims.
            Boolean flipText = Utilities.ShouldFlipText(rotation);
            switch (m_type)
            {
                case LichtpuntType.NietGespecifieerd :
                // Enum values without their own case also land here and get the unspecified
                // layout.
                default :
                    {
                        if (m_ingebouwdeSensorType == IngebouwdeSensorType.Geen)
                        {
                            // Decentralised emergency lighting widens every side from 2.5 to 3.
                            // Wall mounting sets only the top, to 3.5, in both cases.
                            if (m_noodverlichting == NoodverlichtingType.Decentraal)
                            {
                                if (m_wandverlichting == JaNee.Ja)
                                {
                                    top = 3.5f;
                                }
                                else
                                {
                                    top = 3f;
                                }
                                bottom = 3f;
                                left = right = 3f;
                            }
                            else
                            {
                                if (m_wandverlichting == JaNee.Ja)
                                {
                                    top = 3.5f;
                                }
                                else
                                {
                                    top = 2.5f;
                                }
                                bottom = 2.5f;
                                left = right = 2.5f;
                            }
                            // Checked last so it replaces rather than adds to the side it touches.
                            // Unflipped with Decentraal, bottom goes from 3 to 5.5.
                            if (m_halfWaterdicht == JaNee.Ja)
                            {
                                if (flipText)
                                {
                                    top = 5.5f;
                                }
                                else
                                {
                                    bottom = 5.5f;
                                }
                            }
                        }
                        else
                        {
                            // With a sensor the right side widens to 4.5 and the top to 4, or 5
                            // with wall mounting. Left and bottom still follow the emergency
                            // setting.
                            if (m_wandverlichting == JaNee.Ja)
                            {
                                top = 5.0f;
                            }
                            else
                            {
                                top = 4.0f;
                            }
                            right = 4.5f;
                            if (m_noodverlichting == NoodverlichtingType.Decentraal)
                            {
                                bottom = 3f;
                                left = 3f;
                            }
                            else
                            {
                                bottom = 2.5f;
                                left = 2.5f;
                            }
                            // Same override as without a sensor. When flipped it discards the
                            // sensor's top value of 4 or 5 for 5.5.
                            if (m_halfWaterdicht == JaNee.Ja)
                            {
                                if (flipText)
                                {
                                    top = 5.5f;
                                }
                                else
                                {
                                    bottom = 5.5f;
                                }
                            }
                        }
                        break;
                    }
                case LichtpuntType.TL :
                    {
                        // The clamp means a cast value of 0 or below still lays out as one tube.
                        Int32 number = System.Math.Max(1, (Int32)m_aantalBuislampen);

                        // Each extra tube adds 0.75 to both top and bottom. With 3 tubes both
                        // start at 2 × 0.75 + 1 = 2.5, and bottom becomes 5.5 with emergency
                        // lighting.
                        bottom = ((number - 1) * 0.75f) + 1f;
                        // Bottom gains 3 only once, whether the cause is unflipped
                        // half-waterproof, emergency lighting, or both.
                        if ((m_halfWaterdicht == JaNee.Ja && !flipText) || m_noodverlichting != NoodverlichtingType.Nee)
                        {
                            bottom += 3f;
                        }
                        top = ((number - 1) * 0.75f) + 1f;
                        // At most one addition applies to the top. Flipped half-waterproof wins
                        // over a sensor, which wins over wall mounting.
                        if (m_halfWaterdicht == JaNee.Ja && flipText)
                        {
                            top += 3f;
                        }
                        else if (m_ingebouwdeSensorType != IngebouwdeSensorType.Geen)
                        {
                            top += 2.5f;
                        }
                        else if (m_wandverlichting == JaNee.Ja)
                        {
                            top += 1.5f;
                        }
                        left = 5.5f;
                        right = 5.5f;

                        break;
                    }
                case LichtpuntType.Spot :
                    {
                        // Spot is asymmetric: left 3 but right 2, set after the branches below.
                        bottom = 3f;
                        left = 3f;
                        if (m_wandverlichting == JaNee.Nee)
                        {
                            top = 3f;
                        }
                        else
                        {
                            top = 4f;
                        }
                        // A sensor adds 1 to the top, so wall mounting plus sensor gives 5.
                        if (m_ingebouwdeSensorType != IngebouwdeSensorType.Geen)
                        {
                            top += 1f;
                        }
                        // Replaces the side outright. A flipped spot with sensor and wall mounting
                        // ends at top 5.5, not 6.5.
                        if (m_halfWaterdicht == JaNee.Ja)
                        {
                            if (flipText)
                            {
                                top = 5.5f;
                            }
                            else
                            {
                                bottom = 5.5f;
                            }
                        }

                        right = 2f;

                        break;
                    }
                case LichtpuntType.LED :
                    {
                        // LED: top starts at 1.5 (4 with a sensor), or at 3 with wall mounting (5
                        // with a sensor). Half-waterproof sets the chosen side to 6.
                        bottom = 4f;
                        if (m_wandverlichting == JaNee.Nee)
                        {
                            top = 1.5f;
                            if (m_ingebouwdeSensorType != IngebouwdeSensorType.Geen)
                            {
                                top += 2.5f;
                            }
                        }
                        else
                        {
                            top = 3f;
                            if (m_ingebouwdeSensorType != IngebouwdeSensorType.Geen)
                            {
                                top += 2f;
                            }
                        }
                        if (m_halfWaterdicht == JaNee.Ja)
                        {
                            if (flipText)
                            {
                                top = 6f;
                            }
                            else
                            {
                                bottom = 6f;
                            }
                        }

                        left = 3f;
                        right = 3f;
                        break;
                    }
                case LichtpuntType.LEDStrip :
                    {
                        // The LED strip has no half-waterproof case here; WorldMargin adds top
                        // room for that flag instead.
                        bottom = 3.5f;
                        if (m_wandverlichting == JaNee.Nee)
                        {
                            top = 2f;
                            if (m_ingebouwdeSensorType != IngebouwdeSensorType.Geen)
                            {
                                top += 2f;
                            }
                        }
                        else
                        {
                            top = 3f;
                            if (m_ingebouwdeSensorType != IngebouwdeSensorType.Geen)
                            {
                                top += 1.5f;
                            }
                        }
                        // Emergency lighting raises the bottom from 3.5 to 4.5.
                        if (m_noodverlichting != NoodverlichtingType.Nee)
                        {
                            bottom = 4.5f;
                        }
                        Single ledStripLength = 13f;
                        // With the fixed length of 13, left = right = 6.5 − 1.5 = 5.
                        left = (ledStripLength / 2f) - 1.5f;
                        right = (ledStripLength / 2f) - 1.5f;

                        break;
                    }
                case LichtpuntType.Signalisatielamp :
                    {
                        // Same base as the unspecified type without emergency lighting. A sensor
                        // adds 1.5 on top, giving 4 or 5.
                        if (m_wandverlichting == JaNee.Ja)
                        {
                            top = 3.5f;
                        }
                        else
                        {
                            top = 2.5f;
                        }
                        if (m_ingebouwdeSensorType != IngebouwdeSensorType.Geen)
                        {
                            top += 1.5f;
                        }
                        bottom = 2.5f;
                        if (m_halfWaterdicht == JaNee.Ja)
                        {
                            if (flipText)
                            {
                                top = 5.5f;
                            }
                            else
                            {
                                bottom = 5.5f;
                            }
                        }
                        left = right = 2.5f;
                        break;
                    }
            }
            // Offset takes the sides in the order left, bottom, right, top.
            return new Offset(left, bottom, right, top);
        }

        public override FlipMode FlipWhenMirrored
        {
            get
            {
                return FlipMode.FlipParallel;
            }
        }

        /// <summary>
        /// Only another Lichtpunt can match. The address test is one-sided: a null or empty address
        /// on the other node skips it, but an empty address here fails against a non-empty one.
        /// Count and domotica function take no part.
        /// </summary>
        public override Boolean IsSameThing(Node other)
        {
            Lichtpunt lp = other as Lichtpunt;
            if (lp == null)
            {
                return false;
            }
            if ((!String.IsNullOrEmpty(lp.m_adres) && m_adres != lp.m_adres))
            {
                return false;
            }
            return (m_aantalBuislampen == lp.m_aantalBuislampen && m_halfWaterdicht == lp.m_halfWaterdicht && m_ingebouwdeSchakelaar == lp.m_ingebouwdeSchakelaar && m_noodverlichting == lp.m_noodverlichting && m_ingebouwdeSensorType == lp.m_ingebouwdeSensorType && m_type == lp.m_type && m_wandverlichting == lp.m_wandverlichting);
        }

        /// <summary>
        /// Builds on the base margin. A sensor adds bottom room by type, an LED strip adds top room
        /// for emergency lighting or half-waterproof, and counts above 1 add top room for the types
        /// listed.
        /// </summary>
        internal override WorldAreaMargin WorldMargin
        {
            get
            {
                WorldAreaMargin result = base.WorldMargin;

                if (m_ingebouwdeSensorType != IngebouwdeSensorType.Geen)
                {
                    switch (m_type)
                    {
                        case LichtpuntType.TL:
                            // Only extra tubes count. With 3 tubes the bottom grows by 2 × 0.75 =
                            // 1.5; a single tube adds nothing.
                            Int32 number = System.Math.Max(1, (Int32)m_aantalBuislampen) - 1;

                            result.Bottom += number * 0.75f;
                            break;
                        case LichtpuntType.LEDStrip:
                            if (m_wandverlichting == JaNee.Ja)
                            {
                                result.Bottom += 2.0f;
                            }
                            else
                            {
                                result.Bottom += 1.5f;
                            }
                            break;
                        default:
                            if (m_wandverlichting == JaNee.Ja)
                            {
                                result.Bottom += 1.5f;
                            }
                            else
                            {
                                result.Bottom += 0.5f;
                            }
                            break;
                    }
                }

                // Applied whether or not a sensor is present. It adds 1 even when both conditions
                // hold.
                if (m_type == LichtpuntType.LEDStrip)
                {
                    if (m_noodverlichting != NoodverlichtingType.Nee || m_halfWaterdicht == JaNee.Ja)
                    {
                        result.Top += 1.0f;
                    }
                }

                if (m_aantal > 1)
                {
                    // TL has no case here, so a TL count above 1 adds no room. An LED with count 2
                    // gets +1 on top.
                    switch (m_type)
                    {
                        case LichtpuntType.LEDStrip:
                            result.Top += 2.0f;
                            break;
                        case LichtpuntType.LED:
                            result.Top += 1.0f;
                            break;
                        case LichtpuntType.NietGespecifieerd:
                        case LichtpuntType.Spot:
                        case LichtpuntType.Signalisatielamp:
                            result.Top += 0.5f;
                            break;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// TL is 10 by 10, LED strip 10 wide and 8 high, and every other type 5 by 10. RightBorder
        /// and the connection point derive from this width.
        /// </summary>
        void UpdateSize()
        {
            switch (m_type)
            {
                case LichtpuntType.TL:
                    Width = 10f;
                    Height = 10f;
                    break;

                case LichtpuntType.LEDStrip:
                    Width = 10f;
                    Height = 8f;
                    break;

                default:
                    Width = 5f;
                    Height = 10f;
                    break;
            }
        }

        protected override ReadOnlyCollection<ConnectionPoint> OutPointsLocalSpace
        {
            get
            {
                // Rebuilt on every read from the current RightBorder, so the point follows type
                // and sensor changes without cached state.
                ConnectionPoint right = new ConnectionPoint(this.RightBorder, 0f, 0f);
                return new ReadOnlyCollection<ConnectionPoint>(new ConnectionPoint[] {
                                                              right });
            }
        }

        public Single RightBorder
        {
            get
            {
                // Half the width, raised to at least 4 when a sensor is present. A default-type
                // node (width 5) gives 2.5, or 4 with a sensor. A TL (width 10) gives 5 either
                // way.
                Single width = this.Width / 2f;
                if (m_ingebouwdeSensorType != IngebouwdeSensorType.Geen)
                {
                    width = System.Math.Max(4.0f, width);
                }
                return width;
            }
        }
    }
}
