/*
 * Builds the toolbox view of a node set by wrapping each model node in a ToolboxNode that shares
 * the same resource store and drawing factory. The wrapping happens once in the constructor, so
 * Nodes does not reflect later changes to the node set's list.
 */
using System.Collections.Generic;
using Valdator.Drawing;
using Valdator.Globalization;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.ViewModels
{
    public class ToolBoxNodeSet
    {
        private NodeSet _nodeSet;
        private IDrawingResourceFactory _drawingResourceFactory;
        private List<ToolboxNode> _nodes;

        public ToolBoxNodeSet(NodeSet nodeSet, IResourceStore resourceStore, IDrawingResourceFactory drawingResourceFactory)
        {
            _nodeSet = nodeSet;
            _drawingResourceFactory = drawingResourceFactory;
            // ConvertAll keeps the node set's order; nodeSet must not be null here.
            _nodes = _nodeSet.Nodes.ConvertAll<ToolboxNode>(q => new ToolboxNode(q, resourceStore, _drawingResourceFactory));
        }

        public List<ToolboxNode> Nodes
        {
            get { return _nodes; }
        }
    }
}
