using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// A set of variants of one symbol, shown as one tile of the toolbox (and saved with the
    /// favourites); the active node is the variant the tile shows and places.
    /// </summary>
    [Serializable]
    public class NodeSet
    {
        private List<Node> m_nodes = new List<Node>();
        private int m_activeNodeIndex;

        public NodeSet()
        {
        }

        [XmlArrayItem(typeof(Aansluitklem))]
        [XmlArrayItem(typeof(Aansluitpunt))]
        [XmlArrayItem(typeof(Aarding))]
        [XmlArrayItem(typeof(Aardingsstrip))]
        [XmlArrayItem(typeof(Aftakkast))]
        [XmlArrayItem(typeof(AutomatischeSchakelaar))]
        [XmlArrayItem(typeof(Batterij))]
        [XmlArrayItem(typeof(Beveiliging))]
        [XmlArrayItem(typeof(Beveiligingscontact))]
        [XmlArrayItem(typeof(Bewegingsdetector))]
        [XmlArrayItem(typeof(BewegingsdetectorActief))]
        [XmlArrayItem(typeof(Boiler))]
        [XmlArrayItem(typeof(Branddetector))]
        [XmlArrayItem(typeof(Camera))]
        [XmlArrayItem(typeof(CombiNode))]
        [XmlArrayItem(typeof(Contactdoos))]
        [XmlArrayItem(typeof(ContactdoosCommunicatie))]
        [XmlArrayItem(typeof(CustomNode))]
        [XmlArrayItem(typeof(Deurslot))]
        [XmlArrayItem(typeof(DomoticaModule))]
        [XmlArrayItem(typeof(DomoticaSturing))]
        [XmlArrayItem(typeof(Drukknop))]
        [XmlArrayItem(typeof(Geluidsbron))]
        [XmlArrayItem(typeof(Intercom))]
        [XmlArrayItem(typeof(Ketel))]
        [XmlArrayItem(typeof(Kiezer))]
        [XmlArrayItem(typeof(Leiding))]
        [XmlArrayItem(typeof(Lichtpunt))]
        [XmlArrayItem(typeof(Luidspreker))]
        [XmlArrayItem(typeof(LineMark))]
        [XmlArrayItem(typeof(Mark))]
        [XmlArrayItem(typeof(Microfoon))]
        [XmlArrayItem(typeof(Monitor))]
        [XmlArrayItem(typeof(Motor))]
        [XmlArrayItem(typeof(Nota))]
        [XmlArrayItem(typeof(Omvormer))]
        [XmlArrayItem(typeof(Overspanningsbeveiliging))]
        [XmlArrayItem(typeof(Pomp))]
        [XmlArrayItem(typeof(Relais))]
        [XmlArrayItem(typeof(Schakelaar))]
        [XmlArrayItem(typeof(Slot))]
        [XmlArrayItem(typeof(Smeltveiligheid))]
        [XmlArrayItem(typeof(StartNode))]
        [XmlArrayItem(typeof(Stekker))]
        [XmlArrayItem(typeof(Toestel))]
        [XmlArrayItem(typeof(ToestelKlein))]
        [XmlArrayItem(typeof(Touchscreen))]
        [XmlArrayItem(typeof(Trillingsdetector))]
        [XmlArrayItem(typeof(Teller))]
        [XmlArrayItem(typeof(Transformator))]
        [XmlArrayItem(typeof(Ventiel))]
        [XmlArrayItem(typeof(Verdeelbord))]
        [XmlArrayItem(typeof(VerdeelbordGrondplan))]
        [XmlArrayItem(typeof(Verwarmingstoestel))]
        [XmlArrayItem(typeof(Voorschakelapparaat))]
        [XmlArrayItem(typeof(Zonnepaneel))]
        public List<Node> Nodes
        {
            get => m_nodes;
            set => m_nodes = value ?? new List<Node>();
        }

        [XmlAttribute]
        public int ActiveNodeIndex
        {
            get => m_activeNodeIndex;
            set => m_activeNodeIndex = value;
        }

        /// <summary>
        /// The active variant, or the first one when the index lies outside the set; null for an
        /// empty set.
        /// </summary>
        [XmlIgnore]
        public Node ActiveNode
        {
            get
            {
                if (m_nodes.Count == 0)
                    return null;
                return m_activeNodeIndex >= 0 && m_activeNodeIndex < m_nodes.Count ? m_nodes[m_activeNodeIndex] : m_nodes[0];
            }
        }

        /// <summary>
        /// Removes a variant; the active index moves back one when it pointed at or after it.
        /// </summary>
        public void RemoveNode(Node node)
        {
            int index = m_nodes.IndexOf(node);
            if (index < 0)
                return;

            m_nodes.RemoveAt(index);
            if (m_activeNodeIndex >= index && m_activeNodeIndex > 0)
                m_activeNodeIndex--;
        }
    }
}
