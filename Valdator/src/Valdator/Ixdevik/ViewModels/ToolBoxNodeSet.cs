/*
 * Wraps a NodeSet for the toolbox, building one ToolboxNode per node when constructed, each
 * sharing the same text store and brush factory.
 */
using Valdator.Math;
using static Valdator.Ixdevik.Diagnostics.StartupProfiler;
using Valdator.Ixdevik.Model;
using System.Collections.Generic;

namespace Valdator.Ixdevik.ViewModels
{
    public class ToolBoxNodeSet(NodeSet nodeSet, ITextStore resourceStore, IBrushFactory drawingResourceFactory)
    {
		#region Fields
		private readonly NodeSet m_nodeSet = nodeSet;
        private readonly IBrushFactory m_drawingResourceFactory = drawingResourceFactory;

        /// <summary>
        /// ConvertAll makes a separate list once, so nodes added to or removed from nodeSet.Nodes
        /// later are not reflected here.
        /// </summary>
        private readonly List<ToolboxNode> m_nodes = nodeSet.Nodes.ConvertAll(n => new ToolboxNode(n, resourceStore, drawingResourceFactory));
		#endregion

		#region Lists
		public List<ToolboxNode> Nodes => m_nodes;
		#endregion

		#region Other members
		public NodeSet NodeSet => m_nodeSet;
        #endregion
    }
}
