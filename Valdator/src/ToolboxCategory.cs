using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels;
using System;
using System.Collections.Generic;

/// <summary>
/// Represents a category containing multiple root-node tile sets for the toolbox.
/// </summary>
public sealed class ToolboxCategory
{
    private Node categoryIconNode;
    private IMatrix customIcon;
    private string categoryName;
    private int? maxItemsPerCategory; // null stands for no limit
    private readonly IBrushFactory brushFactory;
    private readonly ITextStore textStore;
    private IMatrix categoryIconImageHandle;
    private float categoryIconImageHandle_scaleAtRendering;
    private CategoryKind callback;

    private List<NodeSet> rootNodeSets = new List<NodeSet>();
    private IDictionary<Guid, string> contentGuidNames = new Dictionary<Guid, string>();
    public ToolboxCategory(IBrushFactory brushFactory, ITextStore textStore)
    {
        this.brushFactory = brushFactory;
        this.textStore = textStore;
    }

    public static int GetIconWidth() => 60;

    public static int GetIconHeight() => 32;

    /// <summary>
    /// Returns the custom icon when one is set, otherwise the icon rendered from the category node.
    /// </summary>
    public IMatrix GetIcon()
    {
        // A custom icon always wins over the rendered one and is never disposed here.
        if (GetCustomIcon() != null)
        {
            return GetCustomIcon();
        }
        // The rendered icon is thrown away and rebuilt when the display scale differs from the one
        // it was drawn at, so it stays sharp after a scale change.
        if (categoryIconImageHandle != null && GetCategoryNode() != null && UndoEngineProvider.IsScaleChanged(categoryIconImageHandle_scaleAtRendering))
        {
            (categoryIconImageHandle as IDisposable)?.Dispose();
            categoryIconImageHandle = null;
        }
        if (categoryIconImageHandle == null && GetCategoryNode() != null)
        {
            // The scale is stored right after rendering so the next call can tell whether the
            // cached icon is stale.
            this.categoryIconImageHandle = ToolboxCategoryIcon.Render(brushFactory, GetCategoryNode());
            this.categoryIconImageHandle_scaleAtRendering = UndoEngineProvider.GetScaleY();
        }
        return categoryIconImageHandle;
    }

    /// <summary>
    /// Name for this category. This value will be shown inside the tile in the toolbox.
    /// </summary>
    public string GetLocalizedLabel()
    {
        return textStore.GetString(GetLabel());
    }

    /// <summary>
    /// The node sets of this category, wrapped for the toolbox.
    /// </summary>
    public List<ToolBoxNodeSet> GetToolBoxNodeSets()
    {
        // Each call builds new wrappers around the same node sets, so changes to a wrapper list do
        // not change this category's list.
        return rootNodeSets.ConvertAll(a => new ToolBoxNodeSet(a, textStore, brushFactory));
    }

    public CategoryKind GetCallback()
    {
        return callback;
    }

    public void SetCallback(CategoryKind a)
    {
        callback = a;
    }

    /// <summary>
    /// The node that is rendered as the icon for this category when no custom icon is set.
    /// </summary>
    public Node GetCategoryNode()
    {
        return categoryIconNode;
    }

    public void SetCategoryNode(Node a)
    {
        categoryIconNode = a;
    }

    public IMatrix GetCustomIcon()
    {
        return customIcon;
    }

    public void SetCustomIcon(IMatrix a)
    {
        customIcon = a;
    }

    /// <summary>
    /// Name for this category. This value will be shown inside the tile in the toolbox.
    /// </summary>
    public string GetLabel()
    {
        return categoryName;
    }

    public void SetLabel(string a)
    {
        categoryName = a;
    }

    /// <summary>
    /// Gets the maximum number of node sets in this category
    /// </summary>
    public int? GetMaxNodeSets()
    {
        return maxItemsPerCategory;
    }

    /// <summary>
    /// Limit the number of node sets in this category, set null to clear it
    /// </summary>
    /// <param name="a"></param>
    public void SetMaxNodeSets(int? a)
    {
        maxItemsPerCategory = a;
    }

    /// <summary>
    /// A list of <see cref="NodeSet"/>s that inside this category
    /// </summary>
    public List<NodeSet> GetNodeSets()
    {
        // Returns the live list, so callers that add to it bypass the limit check in AddNode.
        return rootNodeSets;
    }

    /// <summary>
    /// Return all the selectedNodes for each nodeSet as a list.
    /// </summary>
    public List<Node> GetActiveNodes()
    {
        List<Node> nodes = new List<Node>();
        foreach (NodeSet currentNodeSet in rootNodeSets)
        {
            // One entry per node set, in toolbox order; an entry may be null if a set has no
            // active node.
            nodes.Add(currentNodeSet.ActiveNode);
        }
        return nodes;
    }

    /// <summary>
    /// Gets the name of an element for the UI, this value does not get saved. Returns null when no name was given.
    /// </summary>
    /// <param name="node"></param>
    public string GetNodeLabel(Node node)
    {
        // A node with no name is not an error; callers get null instead of an exception.
        if (!contentGuidNames.ContainsKey(node.Id))
        {
            return null;
        }
        return contentGuidNames[node.Id];
    }

    /// <summary>
    /// Add a grondplan element to the toolbox. It will be added to a new NodeSet at the end.
    /// </summary>
    /// <param name="a"></param>
    public void AddNode(Node a)
    {
        AddNode(null, a, (string)null);
    }

    public void AddNode(Node a, string guidName)
    {
        AddNode(null, a, guidName);
    }

    /// <summary>
    /// Add a node to the NodeSet that contains node <c>a</c>, or to a new NodeSet at the end.
    /// </summary>
    public void AddNode(Node a, Node b)
    {
        AddNode(a, b, (string)null);
    }

    public void AddNode(Node a, Node b, string c)
    {
        AddNode(a, b, c, false, false);
    }

    /// <summary>
    /// Add a grondplan element to the toolbox. It will be added to a new NodeSet at the beginning.
    /// </summary>
    /// <param name="a"></param>
    public void InsertNode(Node a)
    {
        AddNode(null, a, null, false, true);
    }

    public void InsertNode(Node a, string guidName)
    {
        AddNode(null, a, guidName, false, true);
    }

    public void AddNode(Node a, Node b, bool addAsSelected, bool insertAtBeginningOfToolBoxList)
    {
        AddNode(a, b, null, addAsSelected, insertAtBeginningOfToolBoxList);
    }

    public void AddNode(Node a, Node b, string guid, bool addAsSelected, bool insertAtBeginningOfToolBoxList)
    {
        // When a is null or in no set, the node goes into a new set; otherwise it joins the first
        // set that holds a.
        NodeSet nodeSetForAddingOntop = null;
        foreach (NodeSet currentNodeSet in rootNodeSets)
        {
            if (currentNodeSet.Nodes.Contains(a))
            {
                nodeSetForAddingOntop = currentNodeSet;
                break;
            }
        }
        if (nodeSetForAddingOntop == null)
        {
            nodeSetForAddingOntop = new NodeSet();
            if (insertAtBeginningOfToolBoxList)
            {
                rootNodeSets.Insert(0, nodeSetForAddingOntop);
                // When inserting at the front and the limit is exceeded, the oldest set at the end
                // is dropped; this may be the only set that held older nodes.
                if (IsMaxReached())
                {
                    rootNodeSets.RemoveAt(rootNodeSets.Count - 1);
                }
            }
            else
            {
                rootNodeSets.Add(nodeSetForAddingOntop);
                // When appending and the limit is exceeded, the first set is dropped. With a limit
                // of 3 and 3 sets, adding a fourth removes index 0 and leaves 3.
                if (IsMaxReached())
                {
                    rootNodeSets.RemoveAt(0);
                }
            }
        }
        if (insertAtBeginningOfToolBoxList)
        {
            nodeSetForAddingOntop.Nodes.Insert(0, b);
        }
        else
        {
            nodeSetForAddingOntop.Nodes.Add(b);
        }
        if (addAsSelected)
        {
            nodeSetForAddingOntop.ActiveNodeIndex = nodeSetForAddingOntop.Nodes.IndexOf(b);
        }
        // The first name given for a node id is kept; later names for the same id are ignored.
        if (guid != null && !contentGuidNames.ContainsKey(b.Id))
        {
            contentGuidNames.Add(b.Id, guid);
        }
    }

    /// <summary>
    /// Remove a nodeset (tileset) from the toolbox
    /// </summary>
    /// <param name="a"></param>
    public void RemoveNodeSet(NodeSet a)
    {
        if (a == null)
        {
            return;
        }
        rootNodeSets.Remove(a);
        // Names are removed for every node in the set, even if the same node also sits in another
        // set.
        foreach (Node currentNode in a.Nodes)
        {
            if (currentNode != null && contentGuidNames.ContainsKey(currentNode.Id))
            {
                contentGuidNames.Remove(currentNode.Id);
            }
        }
    }

    bool IsMaxReached()
    {
        // The limit is exceeded only above the maximum, so a limit of 3 allows exactly 3 sets.
        return maxItemsPerCategory.HasValue && rootNodeSets.Count > maxItemsPerCategory.Value;
    }
}
