/*
 * Holds the state of one toolbox drag: the node being dragged and whether the drag began in an
 * expanded area. Both are plain read/write properties with no checks, so Node may be null.
 */
using Valdator.Ixdevik.Model;
using System.Drawing.Drawing2D;
using Valdator.Math;

namespace Valdator.Ixdevik.WinForms
{
    internal class EendraadschemaToolboxDragDropData
    {
        private Node m_node;
        private bool m_dragStartedInExpandedArea;

        public Node Node {
            get {
                return m_node;
            }
            set {
                m_node = value;
            }
        }

        public bool DragStartedInExpandedArea {
            get {
                return m_dragStartedInExpandedArea;
            }
            set {
                m_dragStartedInExpandedArea = value;
            }
        }
    }
}
