/*
 * Models a socket-outlet symbol as a Node whose drawn width follows its options. Each property
 * setter records the change through SetPropertyAndRecord. Aantal, AantalFasen, Nulgeleider and
 * IngebouwdeTransformator also resize the symbol with UpdateWidth and then raise a change event.
 * OutPointsLocalSpace, WallConnection and GetTextOffset derive the connection points and the text
 * margins from the same fields. IsSameThing compares two outlets by their options and address.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
using Valdator.Globalization;
using Valdator.Drawing;
using Valdator.Math;

namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// Een voedingspunt dat uitvoer kan leveren voor opplaatste toestellen
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class Contactdoos : Node, IDomotica
    {
        /// <summary>
        /// Initialised to Ja to match the [DefaultValue(JaNee.Ja)] on Beschermingsgeleider, so XML
        /// that leaves out the attribute keeps this value.
        /// </summary>
        private JaNee m_beschermingsgeleider = JaNee.Ja;
        private JaNee m_nulgeleider;
        private AantalFasen m_aantalFasen;
        /// <summary>
        /// Starts at Ja for the same reason as m_beschermingsgeleider; its DefaultValue is also Ja.
        /// </summary>
        private JaNee m_kinderbescherming = JaNee.Ja;
        private JaNee m_halfWaterdicht;
        private Polen m_ingebouwdeSchakelaar;
        private JaNee m_ingebouwdeTransformator;
        private JaNee m_inBord;
        /// <summary>
        /// Aantal.Een matches the DefaultValue on Aantal; AantalAsInt still counts at least 1 even
        /// if the field holds a lower value.
        /// </summary>
        private Aantal m_aantal = Valdator.Ixdevik.Model.Aantal.Een;
        private string m_adres;
        private string m_tekst;
        /// <summary>
        /// Starts as Output to agree with the [DefaultValue(DomoticaFunctie.Output)] on
        /// DomoticaFunctie.
        /// </summary>
        private DomoticaFunctie m_domoticaFunctie = Valdator.Ixdevik.Model.DomoticaFunctie.Output;

        /// <summary>
        /// Initialiseert een nieuwe instantie van de <see cref="Contactdoos" /> class.
        /// </summary>
        public Contactdoos()
        {
            // 6 equals what UpdateWidth computes for one outlet with no extras: 3 + 3 × 1.
            Width = 6;
        }

        /// <summary>
        /// Haalt of stelt de breedte van dit object in.  Meet in 1/2 mm.
        /// </summary>
        /// <value>
        /// De breedte.
        /// </value>
        [Browsable(false)]
        [XmlAttribute]
        [ProtoMember(2001)]
        public override float Width
        {
            // Overridden only to carry the serialization and Browsable attributes; both accessors
            // defer to the base Node.
            get { return base.Width; }
            set { base.Width = value; }
        }

        [GlobalCategory("Text.Model.Fasen")]
        [GlobalDisplayName("Text.Model.Beschermingsgeleider")]
        [DefaultValue(JaNee.Ja)]
        [XmlAttribute]
        [ProtoMember(2002)]
        public JaNee Beschermingsgeleider
        {
            get { return m_beschermingsgeleider; }
            set
            {
                // Passes a lambda that sets the property on a given instance, together with a
                // resource string. No width change and no explicit event follow here, unlike
                // Nulgeleider.
                this.SetPropertyAndRecord(this, ref m_beschermingsgeleider, value, (a, b) => a.Beschermingsgeleider = b, ResourceStringLoader.GetString(12662692));
            }
        }

        [GlobalCategory("Text.Model.Fasen")]
        [GlobalDisplayName("Text.Model.Nulgeleider")]
        [DefaultValue(JaNee.Nee)]
        [XmlAttribute]
        [ProtoMember(2003)]
        public JaNee Nulgeleider
        {
            get { return m_nulgeleider; }
            set
            {
                // Width is recomputed only when the call returns true, and before the event is
                // raised, so listeners already see the new width.
                if (UndoEngine.SetPropertyAndRecord(this, ref m_nulgeleider, value, (a, b) => a.Nulgeleider = b))
                {
                    UpdateWidth();
                    OnPropertyChanged("Nulgeleider");
                }
            }
        }

        [GlobalCategory("Text.Model.Fasen")]
        [GlobalDisplayName("Text.Model.AantalFasen")]
        [DefaultValue(AantalFasen.NietGespecifieerd)]
        [XmlAttribute]
        [ProtoMember(2004)]
        public AantalFasen AantalFasen
        {
            get { return m_aantalFasen; }
            set
            {
                // Any phase count other than NietGespecifieerd adds 6 to the width through
                // UpdateWidth, just as Nulgeleider = Ja does.
                if (UndoEngine.SetPropertyAndRecord(this, ref m_aantalFasen, value, (a, b) => a.AantalFasen = b))
                {
                    UpdateWidth();
                    OnPropertyChanged("AantalFasen");
                }
            }
        }

        [GlobalCategory("Text.Model.Contactdoos")]
        [GlobalDisplayName("Text.Model.Kinderbescherming")]
        [DefaultValue(JaNee.Ja)]
        [XmlAttribute]
        [ProtoMember(2005)]
        public JaNee Kinderbescherming
        {
            get { return m_kinderbescherming; }
            set
            {
                // Kinderbescherming only changes the text margins in GetTextOffset; the width
                // stays the same.
                this.SetPropertyAndRecord(this, ref m_kinderbescherming, value, (a, b) => a.Kinderbescherming = b, ResourceStringLoader.GetString(12653125));
            }
        }

        [GlobalCategory("Text.Model.Contactdoos")]
        [GlobalDisplayName("Text.Model.Tekst")]
        [XmlAttribute]
        [ProtoMember(2006)]
        public string Tekst
        {
            get { return m_tekst; }
            set
            {
                // Any non-empty text, like HalfWaterdicht = Ja, moves the text margins in
                // GetTextOffset.
                this.SetPropertyAndRecord(this, ref m_tekst, value, (a, b) => a.Tekst = b, ResourceStringLoader.GetString(12663204));
            }
        }

        [GlobalCategory("Text.Model.Contactdoos")]
        [GlobalDisplayName("Text.Model.HalfWaterdicht")]
        [DefaultValue(JaNee.Nee)]
        [XmlAttribute]
        [ProtoMember(2007)]
        public JaNee HalfWaterdicht
        {
            get { return m_halfWaterdicht; }
            set
            {
                this.SetPropertyAndRecord(this, ref m_halfWaterdicht, value, (a, b) => a.HalfWaterdicht = b, ResourceStringLoader.GetString(12653273));
            }
        }

        [GlobalCategory("Text.Model.Contactdoos")]
        [GlobalDisplayName("Text.Model.IngebouwdeSchakelaar")]
        [DefaultValue(Polen.NietGespecifieerd)]
        [XmlAttribute]
        [ProtoMember(2008)]
        public Polen IngebouwdeSchakelaar
        {
            get { return m_ingebouwdeSchakelaar; }
            set
            {
                this.SetPropertyAndRecord(this, ref m_ingebouwdeSchakelaar, value, (a, b) => a.IngebouwdeSchakelaar = b, ResourceStringLoader.GetString(12653234));
            }
        }

        [GlobalCategory("Text.Model.Contactdoos")]
        [GlobalDisplayName("Text.Model.IngebouwdeTransformator")]
        [DefaultValue(JaNee.Nee)]
        [XmlAttribute]
        [ProtoMember(2009)]
        public JaNee IngebouwdeTransformator
        {
            get { return m_ingebouwdeTransformator; }
            set
            {
                // A built-in transformer adds 3 to the width and moves the out point by the same
                // amount.
                if (UndoEngine.SetPropertyAndRecord(this, ref m_ingebouwdeTransformator, value, (a, b) => a.IngebouwdeTransformator = b))
                {
                    UpdateWidth();
                    OnPropertyChanged("IngebouwdeTransformator");
                }
            }
        }

        [GlobalCategory("Text.Model.Contactdoos")]
        [GlobalDisplayName("Text.Model.InBord")]
        [DefaultValue(JaNee.Nee)]
        [XmlAttribute]
        [ProtoMember(2010)]
        public JaNee InBord
        {
            get { return m_inBord; }
            set
            {
                this.SetPropertyAndRecord(this, ref m_inBord, value, (a, b) => a.InBord = b, ResourceStringLoader.GetString(12653149));
            }
        }

        [GlobalCategory("Text.Model.Contactdoos")]
        [GlobalDisplayName("Text.Model.Aantal")]
        [Browsable(true)]
        [DefaultValue(Valdator.Ixdevik.Model.Aantal.Een)]
        [XmlAttribute]
        [ProtoMember(2011)]
        public Aantal Aantal
        {
            get { return m_aantal; }
            set
            {
                // The count drives both the width, at 3 per outlet, and the X of the out point, so
                // both are recomputed when the count changes.
                if (UndoEngine.SetPropertyAndRecord(this, ref m_aantal, value, (a, b) => a.Aantal = b))
                {
                    UpdateWidth();
                    OnPropertyChanged("Aantal");
                }
            }
        }

        [GlobalCategory("Text.Model.Contactdoos")]
        [GlobalDisplayName("Text.Model.Adres")]
        [XmlAttribute]
        [ProtoMember(2012)]
        public string Adres
        {
            get { return m_adres; }
            set
            {
                // The address is the only text that IsSameThing uses to tell outlets apart, and
                // only when the other outlet has one.
                this.SetPropertyAndRecord(this, ref m_adres, value, (a, b) => a.Adres = b, ResourceStringLoader.GetString(12663005));
            }
        }

        [GlobalCategory("Text.Model.Contactdoos")]
        [GlobalDisplayName("Text.Model.DomoticaFunctie")]
        [DefaultValue(DomoticaFunctie.Output)]
        [XmlAttribute]
        [ProtoMember(2013)]
        public DomoticaFunctie DomoticaFunctie
        {
            get { return m_domoticaFunctie; }
            set
            {
                this.SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (a, b) => a.DomoticaFunctie = b, ResourceStringLoader.GetString(12662945));
            }
        }

        /// <summary>
        /// Bevat de verbindingspunten voor het huidige (als uitgang gebruikte) onderdeel... met andere woorden de output.
        /// </summary>
        [Browsable(false)]
        protected override System.Collections.ObjectModel.ReadOnlyCollection<ConnectionPoint> OutPointsLocalSpace
        {
            get
            {
                // Builds up the same terms as UpdateWidth, so while Width comes from UpdateWidth
                // the point always lands at Width/2 − 1. For example, with a count of 2 and no
                // extras the width is 9 and xLeft = −4.5 + 6 + 2 = 3.5, one unit inside the right
                // edge.
                float xLeft = -Width / 2 + 3 * AantalAsInt + 2;
                if (m_aantalFasen != AantalFasen.NietGespecifieerd || m_nulgeleider == JaNee.Ja)
                {
                    xLeft += 6;
                }
                if (m_ingebouwdeTransformator == JaNee.Ja)
                {
                    xLeft += 3;
                }
                ConnectionPoint out1 = new ConnectionPoint(xLeft, 0, 0);
                return new System.Collections.ObjectModel.ReadOnlyCollection<ConnectionPoint>(new ConnectionPoint[] { out1 });
            }
        }

        [Browsable(false)]
        public override ConnectionPoint WallConnection
        {
            get
            {
                // The wall connection sits at the middle of the left edge, opposite the out point.
                return new ConnectionPoint(Vector2D.FromCoordinates(-Width / 2, 0), 0);
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public int AantalAsInt
        {
            get
            {
                // Clamps the enum's integer to at least 1, so any value at 0 or below is counted
                // as one outlet.
                return System.Math.Max(1, (int)m_aantal);
            }
        }

        /// <summary>
        /// Als de gebruiker de objecteigenschap wil wijzigen van dit object, kunnen de hier geretourneerde afstanden en rand gebruikt worden.
        /// </summary>
        /// <param name="rotation">De eventuele rotatierichting.</param>
        /// <returns>
        /// De rand en afstanden.
        /// </returns>
        public override Offset GetTextOffset(float? rotation)
        {
            //De afstanden naar de zijvlakken
            float zijvlak = (Width / 2) - (0.5f);
            // Being in a board widens the side margin by 1 and the top margin by 0.5. With width 6
            // and InBord = Ja, the side is 3.5 and the top is 3.
            if (m_inBord == JaNee.Ja)
            {
                zijvlak += 1;
            }

            //Het zijvlak voor de bovenkant
            float bovenkant = (Width / 2) - (0.5f);
            if (m_inBord == JaNee.Ja)
            {
                bovenkant += 0.5f;
            }

            // Flipped text swaps which branch applies: the +2 for text or half-waterproof goes to
            // the top margin when the text is not flipped, and to the bottom margin when it is.
            bool doetAlsWaterpas = Utilities.ShouldFlipText(rotation);

            //De afstand vanaf de bovenkant dat de tekst moet beginnen.
            float afstandBovenkantTekst = 3.5f;
            // The checks are tried in order, so text or half-waterproof comes first, then InBord,
            // then missing child protection. With InBord = Ja and no text, the top distance is
            // 4.5.
            if ((!string.IsNullOrEmpty(m_tekst) || m_halfWaterdicht == JaNee.Ja) && !doetAlsWaterpas)
            {
                afstandBovenkantTekst += 2;
            }
            else if (m_inBord == JaNee.Ja)
            {
                afstandBovenkantTekst += 1;
            }
            else if (m_kinderbescherming == JaNee.Nee && (m_ingebouwdeSchakelaar == Polen.NietGespecifieerd || doetAlsWaterpas))
            {
                if (m_nulgeleider == JaNee.Ja && doetAlsWaterpas)
                {
                    afstandBovenkantTekst = 3;
                }
                else
                {
                    afstandBovenkantTekst = 2.5f;
                }
            }

            //Het zijvlak voor de onderkant
            float onderkant = 3.5f;
            // Mirrors the top-distance logic with the flip condition reversed. With InBord = Ja
            // and no text the bottom is 4.5, which gives Offset(3, 4.5, 3.5, 4.5) for a width of
            // 6.
            if ((!string.IsNullOrEmpty(m_tekst) || m_halfWaterdicht == JaNee.Ja) && doetAlsWaterpas)
            {
                onderkant += 2;
            }
            else if (m_inBord == JaNee.Ja)
            {
                onderkant += 1;
            }
            else if (m_kinderbescherming == JaNee.Nee)
            {
                // Unlike the top branch, the reduced bottom margin also applies when a built-in
                // switch is set, as long as the text is not flipped.
                if (m_ingebouwdeSchakelaar == Polen.NietGespecifieerd || !doetAlsWaterpas)
                {
                    if (m_nulgeleider == JaNee.Ja && !doetAlsWaterpas)
                    {
                        onderkant = 3;
                    }
                    else
                    {
                        onderkant = 2.5f;
                    }
                }
            }

            // The values go into Offset in the order top, top distance of the text, side, bottom.
            return new Offset(bovenkant, afstandBovenkantTekst, zijvlak, onderkant);
        }

        /// <summary>
        /// Haalt de wijze op waarop een object als het in spiegelbeeld geplaats wordt, omslaat.
        /// </summary>
        /// <value>
        /// The flip when mirrored.
        /// </value>
        public override FlipMode FlipWhenMirrored
        {
            get { return FlipMode.FlipParallel; }
        }

        private void UpdateWidth()
        {
            // Adds 3 per outlet on a base of 3, 6 for phases or a neutral, and 3 for a
            // transformer. A count of 2 with a neutral and a transformer gives 3 + 6 + 6 + 3 = 18.
            float width = 3 + 3 * AantalAsInt;
            if (m_aantalFasen != AantalFasen.NietGespecifieerd || m_nulgeleider == JaNee.Ja)
            {
                width += 6;
            }
            if (m_ingebouwdeTransformator == JaNee.Ja)
            {
                //Als er een ingebouwde transformator is, moeten er nog een plaatsje bij
                width += 3;
            }

            // Assigns through the overridden Width, which stores the value in the base Node.
            this.Width = width;
        }

        /// <summary>
        /// Bepaalt of <paramref name="other" /> is hetzelfde ding.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns>
        ///   <c>true</c> als <paramref name="other"/> hetzelfde ding is anders <c>false</c>.
        /// </returns>
        public override bool IsSameThing(Node other)
        {
            // Any node that is not a Contactdoos, including null, is never the same thing.
            Contactdoos contactdoos = other as Contactdoos;
            if (contactdoos == null)
            {
                return false;
            }
            else if (!string.IsNullOrEmpty(contactdoos.m_adres) && m_adres != contactdoos.m_adres)
            {
                return false;
            }

            // Aantal and DomoticaFunctie are not part of the comparison, so outlets that differ
            // only in those count as the same.
            return m_aantalFasen == contactdoos.m_aantalFasen
                   && m_beschermingsgeleider == contactdoos.m_beschermingsgeleider
                   && m_halfWaterdicht == contactdoos.m_halfWaterdicht
                   && m_inBord == contactdoos.m_inBord
                   && m_ingebouwdeSchakelaar == contactdoos.m_ingebouwdeSchakelaar
                   && m_ingebouwdeTransformator == contactdoos.m_ingebouwdeTransformator
                   && m_kinderbescherming == contactdoos.m_kinderbescherming
                   && m_nulgeleider == contactdoos.m_nulgeleider
                   && m_tekst == contactdoos.m_tekst;
        }
    }
}
