/*
 * Keeps a toolbox category's nodes in a list of NodeSets, plus tooltips keyed by node Id. Every
 * AddNode and InsertNodeAtFront overload ends in the five-argument AddNode, which reuses the set
 * already holding the parent or opens a new set at the front or back, then adds the node to it.
 * When MaxNodeSets is set and exceeded, a set is dropped from the end opposite the insert.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik
{
	public class ToolboxCategory
	{
		public ToolboxCategory()
		{

		}

		public Node IconNode { get; set; }
		public Image IconImage { get; set; }

		public string ToolTip { get; set; }

		#region ModernToolbox

		private List<NodeSet> m_nodeSets = new List<NodeSet>();
		public int? MaxNodeSets { get; set; }

		public List<NodeSet> NodeSets
		{
			get { return m_nodeSets; }
		}

		/// <summary>
		/// Builds a new list on each call, with one active node per set in set order.
		/// </summary>
		public List<Node> ActiveNodes
		{
			get
			{
				List<Node> activeNodes = new List<Node>();
				foreach (NodeSet nodeSet in m_nodeSets)
				{
					activeNodes.Add(nodeSet.ActiveNode);
				}
				return activeNodes;
			}
		}

		public string GetNodeTooltip(Node node)
		{
			if (!m_toolTips.ContainsKey(node.Id))
			{
				return null;
			}

			return m_toolTips[node.Id];
		}

		public void AddNode(Node node)
		{
			AddNode(null, node, null);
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

		public void AddNode(Node parent, Node node, string toolTip, bool active, bool insertAtFront)
		{
			NodeSet toolboxCategoryNodeSet = null;
			// With a null parent a set matches only if it holds a null entry, so top-level adds
			// normally open a new set.
			foreach (NodeSet nodeSet in m_nodeSets)
			{
				if (nodeSet.Nodes.Contains(parent))
				{
					toolboxCategoryNodeSet = nodeSet;
					break;
				}
			}

			if (toolboxCategoryNodeSet == null)
			{
				toolboxCategoryNodeSet = new NodeSet();
				if (insertAtFront)
				{
					m_nodeSets.Insert(0, toolboxCategoryNodeSet);
					// With MaxNodeSets at 3 and three sets, a front insert makes four and the last
					// set is removed.
					if (HasTooMuchNodeSets)
					{
						m_nodeSets.RemoveAt(m_nodeSets.Count - 1);
					}
				}
				else
				{
					m_nodeSets.Add(toolboxCategoryNodeSet);
					if (HasTooMuchNodeSets)
					{
						m_nodeSets.RemoveAt(0);
					}
				}
			}
			if (insertAtFront)
			{
				toolboxCategoryNodeSet.Nodes.Insert(0, node);
			}
			else
			{
				toolboxCategoryNodeSet.Nodes.Add(node);
			}
			if (active)
			{
				// IndexOf finds the first occurrence if the node appears twice in the set.
				toolboxCategoryNodeSet.ActiveNodeIndex = toolboxCategoryNodeSet.Nodes.IndexOf(node);
			}

			// The first tooltip stored for an Id wins, and later ones are ignored.
			if (toolTip != null && !m_toolTips.ContainsKey(node.Id))
			{
				m_toolTips.Add(node.Id, toolTip);
			}
		}

		public void RemoveNodeSet(NodeSet nodeSet)
		{
			if (nodeSet == null)
			{
				return;
			}
			m_nodeSets.Remove(nodeSet);

			foreach (Node node in nodeSet.Nodes)
			{
				if (node == null)
				{
					continue;
				}

				// Tooltips are keyed only by Id, so the entry is removed even if another set holds
				// the same node.
				if (m_toolTips.ContainsKey(node.Id))
				{
					m_toolTips.Remove(node.Id);
				}
			}

		}

		private IDictionary<Guid, string> m_toolTips = new Dictionary<Guid, string>();

		private bool HasTooMuchNodeSets
		{
			get
			{
				return MaxNodeSets != null && m_nodeSets.Count > MaxNodeSets.Value;
			}
		}

		#endregion
	}
}
