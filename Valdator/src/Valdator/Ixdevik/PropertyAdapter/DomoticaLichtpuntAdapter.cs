/*
 * Exposes a domotica light point's settings as properties for a property grid and for XML
 * serialization. Each property reads and writes the matching member of the inherited m_node
 * directly, so any checks or change events come only from m_node's own setters.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyAdapter
{
    public class DomoticaLichtpuntAdapter : DomoticaAdapter<Lichtpunt>
    {
        /// <summary>
        /// All three arguments go straight to the base constructor, and this class adds no state of
        /// its own.
        /// </summary>
        public DomoticaLichtpuntAdapter(CombiNode combiNode, DomoticaSturing sturing, Lichtpunt lichtpunt)
            : base(combiNode, sturing, lichtpunt) {
        }

        /// <summary>
        /// DefaultValue lets the property grid show Nee as the default and lets XmlSerializer leave
        /// the attribute out when the value equals Nee. XmlAttribute gives no name, so the XML
        /// attribute takes the full property name, including the Lichtpunt_ prefix.
        /// </summary>
        [DefaultValue(JaNee.Nee)]
        [XmlAttribute]
        [LocalizedCategory("Text.Model.Lichtpunt")]
        [TranslatedDisplayName("Text.Model.HalfWaterdicht")]
        public JaNee Lichtpunt_HalfWaterdicht {
            get { return m_node.HalfWaterdicht; }
            set { m_node.HalfWaterdicht = value; }
        }

        [DefaultValue(JaNee.Nee)]
        [XmlAttribute]
        [LocalizedCategory("Text.Model.Lichtpunt")]
        [TranslatedDisplayName("Text.Model.IngebouwdeSchakelaar")]
        public JaNee Lichtpunt_IngebouwdeSchakelaar {
            get { return m_node.IngebouwdeSchakelaar; }
            set { m_node.IngebouwdeSchakelaar = value; }
        }

        [DefaultValue(IngebouwdeSensorType.Geen)]
        [XmlAttribute]
        [LocalizedCategory("Text.Model.Lichtpunt")]
        [TranslatedDisplayName("Text.Model.IngebouwdeSensor")]
        public IngebouwdeSensorType Lichtpunt_IngebouwdeSensor {
            get { return m_node.IngebouwdeSensor; }
            set { m_node.IngebouwdeSensor = value; }
        }

        /// <summary>
        /// Renaming any of these properties also renames its XML attribute, so data written under
        /// the old name would no longer map to it.
        /// </summary>
        [DefaultValue(LichtpuntType.NietGespecifieerd)]
        [XmlAttribute]
        [LocalizedCategory("Text.Model.Lichtpunt")]
        [TranslatedDisplayName("Text.Model.Type")]
        public LichtpuntType Lichtpunt_Type {
            get { return m_node.Type; }
            set { m_node.Type = value; }
        }

        [DefaultValue(Model.Aantal.Een)]
        [XmlAttribute]
        [LocalizedCategory("Text.Model.Lichtpunt")]
        [TranslatedDisplayName("Text.Model.AantalBuislampen")]
        public Aantal Lichtpunt_AantalBuislampen {
            get { return m_node.AantalBuislampen; }
            set { m_node.AantalBuislampen = value; }
        }

        [DefaultValue(NoodverlichtingType.Nee)]
        [XmlAttribute]
        [LocalizedCategory("Text.Model.Lichtpunt")]
        [TranslatedDisplayName("Text.Model.NoodverlichtingType")]
        public NoodverlichtingType Lichtpunt_NoodverlivhtingType {
            get { return m_node.NoodverlivhtingType; }
            set { m_node.NoodverlivhtingType = value; }
        }

        [DefaultValue(JaNee.Nee)]
        [XmlAttribute]
        [LocalizedCategory("Text.Model.Lichtpunt")]
        [TranslatedDisplayName("Text.Model.Wandverlichting")]
        public JaNee Lichtpunt_Wandverlichting {
            get { return m_node.Wandverlichting; }
            set { m_node.Wandverlichting = value; }
        }
    }
}
