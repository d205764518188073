/*
 * Models one toolbox category as an ordered list of NodeSet groups, each holding alternative nodes
 * with one active, plus per-node tooltips keyed by node Id and an optional cap on the number of
 * groups. Every AddNode and InsertNodeAtFront overload leads into the five-argument AddNode. That
 * method joins the parent's group or starts a new one at either end, and trims the opposite end
 * when the cap is exceeded. The tab icon is either the supplied IconImage or rendered once from
 * IconNode, and view models are rebuilt from the groups on each request.
 */
using Valdator.Drawing;
using Valdator.Globalization;
using Valdator.Reflection.Hooks;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;
using Valdator.Ixdevik.ViewModels;
using System.Collections.Generic;

namespace Valdator.Ixdevik
{
    public class ToolboxCategory
    {
        private List<NodeSet> nodeSets = new List<NodeSet>();
        private Node iconNode;
        private IImage iconImage;
        private string toolTip;
        /// <summary>
        /// Holds one tooltip per node Id. The first one added wins, and RemoveNodeSet deletes the
        /// entries for the nodes it removes.
        /// </summary>
        private IDictionary<System.Guid, string> nodeToolTips = new Dictionary<System.Guid, string>();
        /// <summary>
        /// Null means there is no limit on the number of node sets.
        /// </summary>
        private int? maxNodeSets;
        private readonly IDrawingResourceFactory drawingResourceFactory;
        private readonly IResourceStore resourceStore;
        private IImage nodeIconImage;

        public ToolboxCategory(IDrawingResourceFactory drawingResourceFactory, IResourceStore resourceStore)
        {
            this.drawingResourceFactory = drawingResourceFactory;
            this.resourceStore = resourceStore;
        }

        public Node IconNode
        {
            get { return iconNode; }
            set { iconNode = value; }
        }

        public IImage IconImage
        {
            get { return iconImage; }
            set { iconImage = value; }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; }
        }

        public int? MaxNodeSets
        {
            get { return maxNodeSets; }
            set { maxNodeSets = value; }
        }

        public List<NodeSet> NodeSets
        {
            get { return nodeSets; }
        }

        /// <summary>
        /// One entry per set, in list order, built fresh on each read.
        /// </summary>
        public List<Node> ActiveNodes
        {
            get
            {
                List<Node> nodes = new List<Node>();

                foreach (NodeSet nodeSet in nodeSets)
                    nodes.Add(nodeSet.ActiveNode);

                return nodes;
            }
        }

        /// <summary>
        /// Returns null when no tooltip was recorded for this node's Id.
        /// </summary>
        public string GetNodeTooltip(Node node)
        {
            if (!nodeToolTips.ContainsKey(node.Id))
                return null;

            return nodeToolTips[node.Id];
        }

        public void AddNode(Node node)
        {
            AddNode(null, node);
        }

        public void AddNode(Node node, string toolTip)
        {
            AddNode(null, node, toolTip);
        }

        public void AddNode(Node parent, Node node)
        {
            AddNode(parent, node, null);
        }

        public void AddNode(Node parent, Node node, string toolTip)
        {
            AddNode(parent, node, toolTip, false, false);
        }

        public void InsertNodeAtFront(Node node)
        {
            AddNode(null, node, null, false, true);
        }

        public void InsertNodeAtFront(Node node, string toolTip)
        {
            AddNode(null, node, toolTip, false, true);
        }

        public void AddNode(Node parent, Node node, bool active, bool insertAtFront)
        {
            AddNode(parent, node, null, active, insertAtFront);
        }

        /// <summary>
        /// The node joins the set that already contains parent; a null parent starts a new set
        /// unless some set holds a null entry. With MaxNodeSets 3 and three sets, inserting at the
        /// front makes four sets and drops the last one, while appending drops the first. With
        /// MaxNodeSets 0, the new set is itself removed and the node goes into a set that is no
        /// longer in the list.
        /// </summary>
        public void AddNode(Node parent, Node node, string toolTip, bool active, bool insertAtFront)
        {
            NodeSet nodeSet = null;

            foreach (NodeSet ns in nodeSets)
            {
                if (ns.Nodes.Contains(parent))
                {
                    nodeSet = ns;
                    break;
                }
            }

            if (nodeSet == null)
            {
                nodeSet = new NodeSet();

                if (insertAtFront)
                {
                    nodeSets.Insert(0, nodeSet);

                    // purge if need be
                    if (IsMaxNodeSetsReached())
                        nodeSets.RemoveAt(nodeSets.Count - 1);
                }
                else
                {
                    nodeSets.Add(nodeSet);

                    // purge if need be
                    if (IsMaxNodeSetsReached())
                        nodeSets.RemoveAt(0);
                }
            }

            // Inserting at the front shifts the existing nodes by one place, while ActiveNodeIndex
            // stays unchanged unless active is true.
            if (insertAtFront)
                nodeSet.Nodes.Insert(0, node);
            else
                nodeSet.Nodes.Add(node);

            // IndexOf finds the first occurrence, so if the node already sits earlier in the set,
            // that earlier position becomes active.
            if (active)
                nodeSet.ActiveNodeIndex = nodeSet.Nodes.IndexOf(node);

            // A tooltip for an Id that already has one is ignored, and a null tooltip never clears
            // an existing entry.
            if (toolTip != null)
            {
                if (!nodeToolTips.ContainsKey(node.Id))
                    nodeToolTips.Add(node.Id, toolTip);
            }
        }

        /// <summary>
        /// Tooltips are cleared for every non-null node in the set, even when the set was not in
        /// the list.
        /// </summary>
        public void RemoveNodeSet(NodeSet nodeSet)
        {
            if (nodeSet == null)
                return;

            nodeSets.Remove(nodeSet);

            foreach (Node node in nodeSet.Nodes)
            {
                if (node != null)
                {
                    if (nodeToolTips.ContainsKey(node.Id))
                        nodeToolTips.Remove(node.Id);
                }
            }
        }

        bool IsMaxNodeSetsReached()
        {
            // The test is strictly greater, so the list can hold MaxNodeSets sets and trimming
            // starts only when one more is added. Each AddNode removes at most one set.
            return maxNodeSets.HasValue && nodeSets.Count > maxNodeSets.Value;
        }

        public static int CategoriesTabWidth
        {
            get
            {
                return 60;
            }
        }

        public static int CategoriesTabHeight
        {
            get
            {
                return 32;
            }
        }

        /// <summary>
        /// IconImage always takes priority. Otherwise the first read with IconNode set renders it
        /// into a CategoriesTabWidth by CategoriesTabHeight bitmap, with the origin moved to the
        /// centre at 30 by 16 and a scale of 2.8. The result is cached, so later changes to
        /// IconNode do not show. A null IconNode returns null, and the render is tried again on the
        /// next read.
        /// </summary>
        public IImage NodeIconImage
        {
            get
            {
                if (IconImage != null)
                    return IconImage;
                else
                {
                    if (nodeIconImage == null)
                    {
                        if (IconNode != null)
                        {
                            IBitmapDisposable bitmap = drawingResourceFactory.CreateBitmap(CategoriesTabWidth, CategoriesTabHeight);
                            IGraphicsDisposable g = drawingResourceFactory.GetGraphicsFromImage(bitmap);
                            g.Clear(Color.Transparent);
                            g.TranslateTransform(System.Convert.ToSingle(CategoriesTabWidth / 2), System.Convert.ToSingle(CategoriesTabHeight / 2));
                            g.ScaleTransform(2.8f, 2.8f);
                            using (INodeRenderer nodeRenderer = RendererRegistry.Instance.GetRenderer(IconNode))
                                nodeRenderer.Render(g, Color.Black, NodeRenderContext.EendraadschemaToolboxCategoryIcon, false, null, null, null, Valdator.DIContainer.Instance.Get<IDrawingResources>());
                            nodeIconImage = bitmap;
                        }
                    }

                    return nodeIconImage;
                }
            }
        }

        public string Description
        {
            get
            {
                return resourceStore.GetSafe(ToolTip);
            }
        }


        public List<ToolBoxNodeSet> NodeSetViewModels
        {
            get
            {
                // Creates new ToolBoxNodeSet wrappers on every read, so the list is never cached.
                return nodeSets.ConvertAll<ToolBoxNodeSet>(a => new ToolBoxNodeSet(a, resourceStore, drawingResourceFactory));
            }
        }
    }
}
