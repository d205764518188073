/*
 * Keeps one cell of the CombiNode grid: its row and column, at most one Node, a scale and a
 * padding for that node, and two yes/no flags. Each setter validates its input, returns early when
 * the value is unchanged and otherwise raises PropertyChanged. While a node sits in the cell,
 * every change the node reports is raised again as a "Node" change of the cell. The
 * RequestedHeight and RequestedWidth properties measure the node's world area and its InPoint,
 * then apply scale and padding. Protobuf reaches the node through the Node property, while the XML
 * serializer reads and fills the backing list directly through NodesForXmlSerializer.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// Describes a cell in the CombiNode editor.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class CombiNodeCell : INotifyPropertyChanged
    {
        /// <summary>
        /// Binary serialization skips the subscriber list, so a deserialized cell has no handlers
        /// until someone subscribes again.
        /// </summary>
        [NonSerialized]
        PropertyChangedEventHandler m_propertyChanged;

        private int m_row;
        private int m_column;
        /// <summary>
        /// Starts at 1 to match the [DefaultValue(1.0f)] on Scale, so a cell whose XML has no Scale
        /// attribute keeps this value instead of 0.
        /// </summary>
        private float m_scale = 1;
        private float m_padding;
        private JaNee m_gedimd;
        private JaNee m_bevatCompactSymboolCombiNode;

        /// <summary>
        /// Holds zero or one element, because the Node setter clears the list before it adds. The
        /// field is readonly, so NodesForXmlSerializer always hands out this same instance.
        /// </summary>
        private readonly System.Collections.Generic.List<Node> m_nodes = new System.Collections.Generic.List<Node>();

        /// <summary>
        /// Initialiseert een nieuwe instantie van de <see cref="CombiNodeCell" /> class.
        /// </summary>
        public CombiNodeCell()
        {
        }

        /// <summary>
        /// Voer de <see cref="INotifyPropertyChanged.PropertyChanged" /> event uit.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Adds a handler without a lock: it builds the combined delegate from the value it
            // read, and CompareExchange stores it only if the field still holds that value. If
            // another thread changed the field in between, the loop retries with the newer value.
            add { PropertyChangedEventHandler handler2, handler1 = m_propertyChanged; do { handler2 = handler1; PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)System.Delegate.Combine(handler2, value); handler1 = System.Threading.Interlocked.CompareExchange(ref m_propertyChanged, handler3, handler2); } while (handler1 != handler2); }
            // Uses the same compare-and-retry loop as add; removing a handler that is not
            // subscribed leaves the delegate unchanged and the loop ends after one pass.
            remove { PropertyChangedEventHandler handler2, handler1 = m_propertyChanged; do { handler2 = handler1; PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)System.Delegate.Remove(handler2, value); handler1 = System.Threading.Interlocked.CompareExchange(ref m_propertyChanged, handler3, handler2); } while (handler1 != handler2); }
        }

        /// <summary>
        /// Haalt de rij op of stelt de rij dat naar dit onderdeel verwijst.
        /// </summary>
        [XmlAttribute]
        [ProtoMember(1)]
        public int Row
        {
            get { return m_row; }
            set
            {
                // Zero is a valid row; only negative values throw.
                if (value < 0)
                {
                    throw new ArgumentException("De waarde van Row is kleiner dan 0.", "Row");
                }

                // An equal value returns without raising an event, so listeners see only real
                // changes.
                if (value == m_row)
                {
                    return;
                }

                m_row = value;
                OnPropertyChanged("Row");
            }
        }

        /// <summary>
        /// Haalt de kolom op of stelt de kolom dat naar dit onderdeel verwijst.
        /// </summary>
        [XmlAttribute]
        [ProtoMember(2)]
        public int Column
        {
            get { return m_column; }
            set
            {
                // Follows the same rules as Row: negative values throw, zero is accepted and an
                // unchanged value raises nothing.
                if (value < 0)
                {
                    throw new ArgumentException("De waarde van Column is kleiner dan 0.", "Column");
                }

                if (value == m_column)
                {
                    return;
                }

                m_column = value;
                OnPropertyChanged("Column");
            }
        }

        /// <summary>
        /// Haalt het <see cref="Node" /> op of stelt het <see cref="Node" /> in.
        /// </summary>
        /// <value>
        /// Het <see cref="Node" /> dat in deze cel zit.
        /// </value>
        [XmlIgnore]
        [ProtoMember(3)]
        public Node Node
        {
            get
            {
                // An empty list means the cell has no node; the getter only ever reads element 0.
                if (m_nodes.Count == 0)
                {
                    return null;
                }

                return m_nodes[0];
            }
            set
            {
                // The `is` test also rejects types derived from NullNode. The only way to empty
                // the cell is to assign null.
                if (value is NullNode)
                {
                    throw new ArgumentException("value mag geen NullNode zijn." + Environment.NewLine + "De enige manier om een NullNode in te stellen is door het Node-object op null te zetten.", "Node");
                }

                Node oud = Node;
                // Returns early when the same node is assigned again, and also when null is
                // assigned to an empty cell, so no handler is attached twice.
                if (value == oud)
                {
                    return;
                }

                if (oud != null)
                {
                    // Detaches the outgoing node so that its later changes no longer reach this
                    // cell.
                    oud.PropertyChanged -= node_PropertyChanged;
                }

                m_nodes.Clear();
                if (value != null)
                {
                    value.PropertyChanged += node_PropertyChanged;
                    m_nodes.Add(value);
                }

                // Raised after the list is updated, so a handler that reads Node already gets the
                // new node.
                OnPropertyChanged("Node");
            }
        }

        /// <summary>
        /// Attaches the change handler to the current node, if there is one. It is needed when the
        /// list was filled without going through the Node setter, as the XML serializer does
        /// through NodesForXmlSerializer. Calling it on a node that is already attached adds a
        /// second subscription.
        /// </summary>
        public void ReconnectNodeChanges()
        {
            if (Node == null)
            {
                return;
            }

            Node.PropertyChanged += node_PropertyChanged;
        }

        /// <summary>
        /// Reports any property change of the node, whatever its name, as a change of the cell's
        /// "Node", so listeners measure the cell again.
        /// </summary>
        private void node_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("Node");
        }

        /// <summary>
        /// Haalt de schaal op die vermenigvuldigd moet worden met de afmetingen van het Node dat hierin zit.  Meet in 1/2 mm
        /// </summary>
        [XmlAttribute]
        [DefaultValue(1.0f)]
        [ProtoMember(4)]
        public float Scale
        {
            get { return m_scale; }
            set
            {
                // Zero and negative scales are both rejected; the requested sizes multiply by this
                // value.
                if (value <= 0)
                {
                    throw new ArgumentException("De waarde van NodeScale moet groter dan 0 zijn.", "Scale");
                }
                if (value == m_scale)
                {
                    return;
                }

                m_scale = value;
                OnPropertyChanged("Scale");
            }
        }

        /// <summary>
        /// Haalt de marge op.  Meet in 1/2 mm.
        /// </summary>
        [XmlAttribute]
        [DefaultValue(0.0f)]
        [ProtoMember(5)]
        public float Padding
        {
            get { return m_padding; }
            set
            {
                // Zero padding is allowed; negative padding throws an ArgumentException without a
                // message.
                if (value < 0)
                {
                    throw new ArgumentException();
                }
                if (value == m_padding)
                {
                    return;
                }

                m_padding = value;
                OnPropertyChanged("Padding");
            }
        }

        [DefaultValue(JaNee.Nee)]
        [XmlAttribute]
        [ProtoMember(6)]
        public JaNee Gedimd
        {
            get { return m_gedimd; }
            set
            {
                // Same early return as the other setters, so only a real change of the flag raises
                // "Gedimd".
                if (value == m_gedimd)
                {
                    return;
                }

                m_gedimd = value;
                OnPropertyChanged("Gedimd");
            }
        }

        [DefaultValue(JaNee.Nee)]
        [XmlAttribute]
        [ProtoMember(7)]
        public JaNee BevatCompactSymboolCombiNode
        {
            get { return m_bevatCompactSymboolCombiNode; }
            set
            {
                // Same early return as Gedimd, so only a real change of this flag raises an event.
                if (value == m_bevatCompactSymboolCombiNode)
                {
                    return;
                }

                m_bevatCompactSymboolCombiNode = value;
                OnPropertyChanged("BevatCompactSymboolCombiNode");
            }
        }

        /// <summary>
        /// Haalt de hoogte op die deze cel aanvraagt.  Meet in 1/2 mm.
        /// </summary>
        public float RequestedHeight
        {
            // The two halves are measured around the baseline. An empty cell therefore requests
            // twice the padding.
            get { return RequestedHeightAboveBaseline + RequestedHeightBelowBaseline; }
        }

        /// <summary>
        /// Haalt de hoogte boven de de baseline op die deze cel aanvraagt.  Meet in 1/2 mm.
        /// </summary>
        public float RequestedHeightAboveBaseline
        {
            get
            {
                Node node = Node;
                if (node == null)
                {
                    return m_padding;
                }

                // Takes the distance from the top of the node's world area down to its InPoint Y,
                // scales it and adds the padding. With top 10, InPoint Y 14, scale 1.5 and padding
                // 1, the result is 4 × 1.5 + 1 = 7.
                return (node.InPoint.Position.Y - node.WorldArea.Top) * m_scale + m_padding;
            }
        }

        /// <summary>
        /// Haalt de hoogte onder de baseline op die deze cel aanvraagt.  Meet in 1/2 mm.
        /// </summary>
        public float RequestedHeightBelowBaseline
        {
            get
            {
                Node node = Node;
                if (node == null)
                {
                    return m_padding;
                }

                float aboveBaseline = node.InPoint.Position.Y - node.WorldArea.Top;
                // Measures the rest of the node's height below the InPoint. Continuing the example
                // with a height of 10: (10 − 4) × 1.5 + 1 = 10, so RequestedHeight = 17 = 10 × 1.5
                // + 2 × 1.
                return (node.WorldArea.Height - aboveBaseline) * m_scale + m_padding;
            }
        }

        /// <summary>
        /// Haalt de breedte op die deze cel aanvraagt.  Meet in 1/2 mm.
        /// </summary>
        public float RequestedWidth
        {
            get
            {
                // A missing node gives a width of 0. Padding is added on both sides, so a width of
                // 8 at scale 0.5 with padding 1 requests 4 + 2 = 6.
                float nodeWidth = Node?.WorldArea.Width * m_scale ?? 0;
                return nodeWidth + 2 * m_padding;
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            // Copies the delegate to a local first, so a handler that is removed on another thread
            // between the null check and the call cannot make the call fail.
            PropertyChangedEventHandler handler = m_propertyChanged;
            if (handler == null)
            {
                return;
            }

            handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Each XmlArrayItem names a concrete Node type that may appear inside the "Nodes" element;
        /// a type that is not listed cannot be written or read here. The getter returns the live
        /// list, so nodes read from XML become the cell's Node without passing through the setter.
        /// Browsable(false) keeps the property out of the property grid.
        /// </summary>
        [Browsable(false)]
        [XmlArray(ElementName = "Nodes")]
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
        public System.Collections.Generic.List<Node> NodesForXmlSerializer
        {
            get { return m_nodes; }
        }
    }
}
