namespace Valdator.Ixdevik.Model
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// A list of control organisms
    /// </summary>
    public class ControleOrganismenInfo
    {
        /// <summary>
        /// The list is created once and exposed without a setter, so XML deserialization fills this
        /// same instance rather than replacing it.
        /// </summary>
        private List<Controleorganisme> controleOrganismen = new List<Controleorganisme>();

        [XmlArray(ElementName = "ControleOrganismen")]
        public List<Controleorganisme> ControleOrganismen => controleOrganismen;
    }

    /// <summary>
    /// Represents a control organism.
    /// </summary>
    public class Controleorganisme : Bedrijf
    {
    }
}
