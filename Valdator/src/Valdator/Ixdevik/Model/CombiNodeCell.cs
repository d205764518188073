/*
 * Models one cell of a combined-node grid: a row and column index, an optional node, a scale, a
 * padding and two yes/no flags, with every setter raising PropertyChanged only when the value
 * actually changes. The node is kept as the sole item of a private list so that XmlSerializer can
 * write and read it polymorphically through NodesForXmlSerializer, while the Node property reads
 * and replaces that item. While a node is attached through the setter, its own PropertyChanged is
 * forwarded as a change of Node, so listeners on the cell see edits made inside the node. The
 * requested height and width members turn the node's world area, its in-point, the scale and the
 * padding into the space the cell asks for in the grid.
 */
using Valdator.Math;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model
{
   // Een cel in een CombiNode. Kan ook gebruikt worden om individuele nodes
   // weer te geven (die bevatten een ander knppunt in het midden en hoeven
   // geen hoofdrol te spelen in de rasterverdeling)
   [Serializable]
   [ProtoContract]
   public class CombiNodeCell : INotifyPropertyChanged
   {
      /// <summary>
      /// A public parameterless constructor is needed for XmlSerializer to create cells when
      /// reading.
      /// </summary>
      public CombiNodeCell()
      {
      }

      /// <summary>
      /// Kept out of binary serialization so that subscribers are not serialized along with the
      /// cell.
      /// </summary>
      [field: NonSerialized]
      public event PropertyChangedEventHandler? PropertyChanged;

      [XmlAttribute]
      [ProtoMember(1)]
      public int Row
      {
         get { return m_row; }
         // Negative indices are rejected; assigning the current value returns early without
         // raising PropertyChanged.
         set
         {
            if (value < 0)
            {
               throw new ArgumentException(nameof(value), nameof(Row));
            }
            if (value == m_row)
               return;
            m_row = value;
            OnPropertyChanged(nameof(Row));
         }
      }

      [XmlAttribute]
      [ProtoMember(2)]
      public int Column
      {
         get { return m_column; }
         set
         {
            if (value < 0)
            {
               throw new ArgumentException(nameof(value), nameof(Column));
            }
            if (value == m_column)
               return;
            m_column = value;
            OnPropertyChanged(nameof(Column));
         }
      }

      [XmlIgnore]
      [ProtoMember(3)]
      public Node? Node
      {
         // The cell holds at most one node, so the node is the first list item, or null when the
         // list is empty.
         get
         {
            if (m_nodes.Count == 0)
            {
               return null;
            }
            return m_nodes[0];
         }
         set
         {
            if (value is NullNode)
            {
               // NullNode bestaat alleen om de buitenrand van een combinode
               // groter gedimensioneerd te krijgen, zodat symbolen die over
               // de grens heen liggen, binnen het raster worden gehouden:
               throw new ArgumentException(nameof(value), nameof(Node));
            }
            // The old handler is detached before the list is cleared, so a replaced node no longer
            // raises change events on this cell; assigning null just empties the cell.
            var oldNode = Node;
            if (value == oldNode)
               return;
            if (oldNode != null)
            {
               oldNode.PropertyChanged -= Node_PropertyChanged;
            }
            m_nodes.Clear();
            if (value != null)
            {
               value.PropertyChanged += Node_PropertyChanged;
               m_nodes.Add(value);
            }
            OnPropertyChanged(nameof(Node));
         }
      }


      /// <summary>
      /// Attaches the forwarding handler for a node that reached the list without going through the
      /// Node setter, such as one added by XmlSerializer through NodesForXmlSerializer. Each call
      /// adds one more subscription, so call it only while the handler is not attached yet.
      /// </summary>
      public void ReconnectNodeChanges()
      {
         if ((Node == null))
            return;
         Node.PropertyChanged += Node_PropertyChanged;
      }

      /// <summary>
      /// Any property change inside the node is reported as a change of the cell's Node, whatever
      /// property name the node sent.
      /// </summary>
      private void Node_PropertyChanged(object? sender, PropertyChangedEventArgs e)
      {
         OnPropertyChanged(nameof(Node));
      }

      [XmlAttribute]
      [DefaultValue(1f)]
      [ProtoMember(4)]
      public float Scale
      {
         get { return m_scale; }
         set
         {
            // Scale must be strictly positive, since it multiplies every requested size; zero is
            // rejected as well.
            if (value <= 0)
            {
               throw new ArgumentException(nameof(value), nameof(Scale));
            }
            if (value == m_scale)
               return;
            m_scale = value;
            OnPropertyChanged(nameof(Scale));
         }
      }

      [XmlAttribute]
      [DefaultValue(0f)]
      [ProtoMember(5)]
      public float Padding
      {
         get { return m_padding; }
         set
         {
            // Padding may be zero but not negative; it is added once per side to each requested
            // size.
            if (value < 0)
            {
               throw new ArgumentException();
            }
            if (value == m_padding)
               return;
            m_padding = value;
            OnPropertyChanged(nameof(Padding));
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
            if (m_gedimd == value)
            {
               return;
            }
            m_gedimd = value;
            OnPropertyChanged(nameof(Gedimd));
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
            if (m_bevatCompactSymboolCombiNode == value)
            {
               return;
            }
            m_bevatCompactSymboolCombiNode = value;
            OnPropertyChanged(nameof(BevatCompactSymboolCombiNode));
         }
      }

      /// <summary>
      /// De hoeveelheid hoogte van het knooppunt boven en onder de baseline (dat is Node.InPoint.y),
      /// plus twee keer de marge bovenaan en onderaan voor de celinhoud.
      /// De breedte is altijd gelijk aan volledige breedte van het knooppunt,
      /// aangevuld met twee keer de marge links en rechts.
      /// </summary>
      public float RequestedHeight => RequestedHeightAboveBaseline + RequestedHeightBelowBaseline;
      public float RequestedHeightAboveBaseline
      {
         get
         {
            var n = Node;
            if (n == null)
            {
               return m_padding;
            }
            // Distance from the area's top edge to the in-point's Y, scaled, plus one padding.
            // Example: Top 2, in-point Y 5, scale 2 and padding 1 give 3 * 2 + 1 = 7. An empty
            // cell asks for the padding alone.
            return (n.InPoint.Position.Y - n.WorldArea.Top) * m_scale + m_padding;
         }
      }
      public float RequestedHeightBelowBaseline
      {
         get
         {
            var n = Node;
            if (n == null)
            {
               return m_padding;
            }
            // The rest of the node's height below the in-point: with Height 10, Top 2, Y 5, scale
            // 2 and padding 1, h is 3 and the result is (10 - 3) * 2 + 1 = 15, so RequestedHeight
            // is 22, the scaled height plus two paddings.
            var lineV = n.InPoint.Position;
            var h = lineV.Y - n.WorldArea.Top;
            return (n.WorldArea.Height - h) * m_scale + m_padding;
         }
      }
      /// <summary>
      /// An empty cell asks for just the two paddings; with node width 4, scale 2 and padding 1 the
      /// result is 4 * 2 + 2 = 10.
      /// </summary>
      public float RequestedWidth => ((Node?.WorldArea.Width * m_scale) ?? 0) + 2 * m_padding;


      /// <summary>
      /// Every caller in this class passes the property name explicitly, so the CallerMemberName
      /// default is not relied on here.
      /// </summary>
      private void OnPropertyChanged([CallerMemberName] string? propertyName = null)
      {
         if (PropertyChanged != null)
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }

      /// <summary>
      /// Exposes the live list, not a copy, so XmlSerializer adds the node it reads straight into
      /// the cell. Only the Node subclasses listed below can be written; any other type in the list
      /// makes XmlSerializer fail.
      /// </summary>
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
      [Browsable(false)]
      public List<Node> NodesForXmlSerializer
      {
         get
         {
            return m_nodes;
         }
      }

      int m_row;
      int m_column;
      /// <summary>
      /// Starts at 1 to match the DefaultValue of Scale: XmlSerializer leaves out an attribute
      /// equal to its default, and on reading, the missing attribute leaves this initial value in
      /// place.
      /// </summary>
      float m_scale = 1;
      float m_padding;
      JaNee m_gedimd;
      JaNee m_bevatCompactSymboolCombiNode;
      /// <summary>
      /// Holds zero or one node when filled through the Node setter.
      /// </summary>
      readonly List<Node> m_nodes = [];
   }
}
