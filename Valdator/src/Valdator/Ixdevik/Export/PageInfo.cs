/*
 * XML-serializable description of a page as a list of nodes. Each node is stored as attributes for
 * its address, id, type and integer X/Y position.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Export
{
    public sealed class NodeInfo
    {
        [XmlAttribute]
        public string Adres { get; set; }

        [XmlAttribute]
        public Guid NodeId { get; set; }

        [XmlAttribute]
        public string Type { get; set; }

        [XmlAttribute]
        public int X { get; set; }

        [XmlAttribute]
        public int Y { get; set; }
    }

    public sealed class PageInfo
    {
        /// <summary>
        /// The list has no setter. XmlSerializer fills it by calling Add on the instance created
        /// here, so the property must keep its initializer.
        /// </summary>
        [XmlArray]
        public List<NodeInfo> NodeInfos { get; } = new List<NodeInfo>();
    }
}
