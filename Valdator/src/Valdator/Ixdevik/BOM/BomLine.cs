/*
 * Holds one bill-of-materials row for data binding: a description, a count, a length and an
 * optional node whose picture a caller-supplied factory produces on demand. Setters ignore
 * unchanged values and raise PropertyChanged. They also raise it for the text property derived
 * from the changed field, so bound views refresh their formatted columns too.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using Valdator.Ixdevik.Model;
using Node = Valdator.Ixdevik.Model.Node;

namespace Valdator.Ixdevik.BOM
{
    internal class BomLine : INotifyPropertyChanged
    {
        decimal m_length;
        int m_number;
        string m_description;
        Node m_node;
        /// <summary>
        /// Called with m_node each time NodeImage is read; may be null.
        /// </summary>
        Func<Node, Image> m_nodeImageFactory;

        public event PropertyChangedEventHandler PropertyChanged;

        public BomLine(string description, Node node, Func<Node, Image> nodeImageFactory) {
            m_description = description;
            m_node = node;
            m_nodeImageFactory = nodeImageFactory;
        }

        public string Description {
            get { return m_description; }
            set
            {
                if (m_description == value)
                    return;
                m_description = value;
                OnPropertyChanged("Description");
            }
        }

        public int Number {
            get { return m_number; }
            set
            {
                if (m_number == value)
                    return;
                m_number = value;
                OnPropertyChanged("Number");
                // NumberText is derived from m_number, so its listeners are told as well.
                OnPropertyChanged("NumberText");
            }
        }

        public decimal Length {
            get { return m_length; }
            set
            {
                if (m_length == value)
                    return;
                m_length = value;
                OnPropertyChanged("Length");
                OnPropertyChanged("LengthText");
            }
        }

        public string NumberText {
            // Zero or negative counts show as an empty cell, e.g. 0 gives "" and 4 gives "4".
            get { return m_number <= 0 ? string.Empty : m_number.ToString(); }
        }

        public int LengthRounded {
            get
            {
                try {
                    // Rounds up to whole units as an int, e.g. 2.1 gives 3 and 2.0 gives 2; a
                    // value beyond int's range makes the decimal cast throw OverflowException,
                    // which is caught and returned as -1.
                    return (int)System.Math.Ceiling(m_length);
                }
                catch {
                    return -1;
                }
            }
        }

        public string LengthText {
            // Empty for zero or negative lengths, otherwise the rounded-up value with a unit, e.g.
            // 2.1 gives "3 m".
            get { return m_length <= 0 ? string.Empty : string.Format("{0} m", this.LengthRounded); }
        }

        public Node Node {
            get { return m_node; }
        }

        public Image NodeImage {
            get
            {
                // Without a factory or a node there is no picture; otherwise the factory is called
                // again on every read.
                if (m_nodeImageFactory == null || m_node == null)
                    return null;
                return m_nodeImageFactory(m_node);
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            // With no subscribers there is nothing to notify.
            if ((this.PropertyChanged == null))
                return;
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
