/*
 * Holds end-customer contact and address fields, which XmlSerializer writes as child elements
 * named after each property. The exporter fills them from the document's Klant and Werfadres.
 * XmlSerializer needs the public parameterless constructor to create instances.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Export.EasyPanel
{
    public class EndCustomerSettings
    {
        public EndCustomerSettings() { }

        [XmlElement("Name")]
        public string Name { get; set; }

        [XmlElement("Street")]
        public string Street { get; set; }

        [XmlElement("Nr")]
        public string Nr { get; set; }

        [XmlElement("ZipCode")]
        public string ZipCode { get; set; }

        [XmlElement("City")]
        public string City { get; set; }

        [XmlElement("Phone")]
        public string Phone { get; set; }

        [XmlElement("Fax")]
        public string Fax { get; set; }

        [XmlElement("Email")]
        public string Email { get; set; }
    }   
}
