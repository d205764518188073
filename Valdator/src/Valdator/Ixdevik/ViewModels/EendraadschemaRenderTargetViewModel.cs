/*
 * Drives the interactive canvas for a tree of circuit nodes loaded from a Document. It lays the
 * tree out through INodeLayouter and turns pointer and key commands into selection changes, node
 * insertion, satellite placement and dragging, quantity changes and text-editing requests. A
 * pointer press flows from OnMouseDown2 to OnMouseDown and then to a handler for the current Mode;
 * moves drag a satellite and a release pins it. In add mode, insert points are computed from the
 * tree, hit-tested, and a copy of NodeTemplateToAdd is inserted inside one undo group. The
 * drag-start fields, the open mark transaction and the template-id cache are shared across these
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows.Input;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Model.Actions;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.Input;

using Valdator.Ixdevik.Platform;

namespace Valdator.Ixdevik.ViewModels;

using EditMode = global::EditMode;

public partial class EendraadschemaRenderTargetViewModel : RenderTargetBaseViewModel, ISelectionContext, IEendraadschemaRenderTargetBindeable, System.ComponentModel.INotifyPropertyChanged, IViewEvents
{
    /// <summary>
    /// Read at event time for the Shift and command keys, which lock dragging to one axis, allow
    /// forced satellite placement and turn a quantity click into a decrement.
    /// </summary>
    private readonly IModifierKeyProvider m_modifierKeyProvider;

    public event EventHandler<EventArgs> AfterCut;
    public event EventHandler<EventArgs> SelectionChanged;
    /// <summary>
    /// Raised to ask the host to switch to Select mode; the view model never assigns Mode itself in
    /// response to its own actions.
    /// </summary>
    public event EventHandler<MarkEventArgs> DrawingModeChangeRequest;
    /// <summary>
    /// Raised by OpenTextEditorFor after double taps, repeated clicks and newly added editable
    /// nodes, carrying the node's geometry so the host can position an editor.
    /// </summary>
    public event EventHandler<ItemEventArgs> EditableDoubleClicked;
    public event EventHandler<bool> LayoutChanged;
    private Document m_document;
    private readonly List<Node> m_rootNodes = new();
    private bool m_selectTree;
    private Node m_selectedNode;
    private Node m_nodeTemplateToAdd;
    private readonly HashSet<Guid> m_nodeTemplateToAddIds = new();
    /// <summary>
    /// Receives every select-mode click; a null is pushed after an empty-space click and after the
    /// editor opens, so the next click on the same node does not directly follow that node in the
    /// history.
    /// </summary>
    private readonly TwoSlotHistory<Node> m_clickQueue = new();
    private bool m_showPageBreaks = false;
    /// <summary>
    /// Written only by IterateCheck; while true, IteratePossibleInsertPoints yields nothing, so no
    /// regular insertion can happen.
    /// </summary>
    private bool m_maxKringenReached = false;
    private bool m_freeDrawing = false;
    private bool m_renderNaamKring = false;
    private global::EditMode m_mode;
    /// <summary>
    /// Node to select once Mode returns to Select: set after an insert, after a satellite is added
    /// and on right-clicks outside Select mode, and reset when a new Document is assigned.
    /// </summary>
    private Node m_nodeThatShouldBeSelected;
    /// <summary>
    /// Both drag-start fields must be set for a drag to move anything; the new world position is
    /// node start plus mouse travel, e.g. node start (10,5), mouse start (2,2), mouse now (4,3)
    /// gives (12,6).
    /// </summary>
    private Vector2D? m_worldPosMouseDragStart;
    private Vector2D? m_worldPosNodeDragStart;
    /// <summary>
    /// True right after a pair of marks is created; the next mouse-up only clears it instead of
    /// pinning, so the press that created the marks does not also re-parent them on release.
    /// </summary>
    private bool m_selectedNodeIsSecondMark = false;
    /// <summary>
    /// Armed on a repeated click, cleared by any pointer move and consumed on release to open the
    /// editor, so dragging a node never starts text editing.
    /// </summary>
    private IHasAbbreviation m_clickedEditable;
    /// <summary>
    /// Zoom factor exposed through CanvasScale; it also scales the insert-point hit radius and the
    /// snap distance in CheckSnappable.
    /// </summary>
    private float RenderScale { get; set; } = 1f;
    /// <summary>
    /// Undo group left open between creating a mark pair and pinning or cancelling it; while it is
    /// non-null, undo/redo stays disabled on the engine.
    /// </summary>
    private UndoGroup m_drawingMarksTransaction;
    private Instellingen m_instellingen;
    /// <summary>
    /// Holds the only node flagged IsLastAdded, so the flag can be moved to the next inserted node.
    /// </summary>
    private Node _lastNodeAdded;
    /// <summary>
    /// Volatile like the find-request field, so a value written here is visible to reads on other
    /// threads; set to true whenever a document is assigned.
    /// </summary>
    private volatile bool _needsOpenPositioning;
    /// <summary>
    /// Read only with Volatile.Read and replaced only with Interlocked operations, so a consumer
    /// can clear it only while it still holds the same instance.
    /// </summary>
    private FindRequest _pendingFindRequest;
    private Node m_nodeForPropertyMenu;

    public EendraadschemaRenderTargetViewModel(IModifierKeyProvider modifierKeyProvider)
    {
        m_modifierKeyProvider = modifierKeyProvider;
        // The result of OnMouseMove is ignored here; every pointer move redraws, whether or not a
        // satellite was dragged.
        PointerMovedCommand = new RelayCommand<ElementPlacement>((arg) =>
        {
            OnMouseMove(arg.GetPosition());
            Invalidate();
        });
    }

    public Instellingen Instellingen
    {
        get => m_instellingen;
        set
        {
            // The handler is detached from the old tablet settings before the reference is
            // replaced, so the previous settings object no longer raises into this view model.
            if (m_instellingen?.Tablet != null)
            {
                m_instellingen.Tablet.PropertyChanged -= OnTabletPropertyChanged;
            }

            m_instellingen = value;

            if (m_instellingen?.Tablet != null)
            {
                m_instellingen.Tablet.PropertyChanged += OnTabletPropertyChanged;
            }

            // The hit width depends on the tablet diameter, so bindings are told to re-read it
            // after any settings swap.
            OnPropertyChanged(nameof(InsertPointPixelWidth));
        }
    }

    private void OnTabletPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // Only the diameter feeds InsertPointPixelWidth; other tablet property changes are
        // ignored.
        if (e.PropertyName == nameof(Valdator.Ixdevik.Model.InstellingenTablet.InsertPointPixelDiameter))
        {
            OnPropertyChanged(nameof(InsertPointPixelWidth));
        }
    }

    public ITextStore ResourceStore { get; set; }
    public ILicenseState AuthorizationCenter { get; set; }
    public INodeLayouter Layouter { get; set; }
    public string TooMuchCircuits
    {
        get
        {
            // Looked up on every read; ResourceStore must be assigned before a binding reads these
            // labels, otherwise the call throws a NullReferenceException.
            return ResourceStore.GetString("TooMuchCircuits");
        }
    }
    public string NaamKringLabel
    {
        get
        {
            return ResourceStore.GetString("NaamKringLabel");
        }
    }
    public string NaamKringTooltip
    {
        get
        {
            return ResourceStore.GetString("NaamKringTooltip");
        }
    }
    public bool FreeDrawing
    {
        get => m_freeDrawing;
        set
        {
            // Equal values return early so no redundant redraw or notification happens.
            if (m_freeDrawing == value) { return; }

            m_freeDrawing = value;
            Invalidate();
            OnPropertyChanged(nameof(FreeDrawing));
        }
    }
    public bool RenderNaamKring
    {
        get => m_renderNaamKring;
        set
        {
            // The layout spacing depends on this flag (25 with names, 10 without), so a change
            // relays the tree rather than only redrawing; no property notification is raised here.
            if (m_renderNaamKring == value) { return; }

            m_renderNaamKring = value;
            BuildLayout(true);
        }
    }
    public IEnumerable<Node> SelectedNodesIterator
    {
        get
        {
            // With nothing selected the result is empty; otherwise m_selectTree chooses between
            // the whole subtree and the node alone.
            if (SelectedNode == null)
            {
                return [];
            }

            if (m_selectTree)
            {
                return SelectedNode.IterateDownInclusive;
            }
            else
            {
                return SelectedNode.IterateThis;
            }
        }
    }
    /// <summary>
    /// Returns a collection of selected nodes. If SelectTree is true this will include all children of SelectedNode
    /// and all children of those children etc. If SelectTree is false it will return just SelectedNode.
    /// </summary>
    public ReadOnlyCollection<Node> SelectedNodes
    {
        get
        {
            // Each read walks the selection again and returns a fresh copy, so later selection
            // changes do not alter a collection already handed out.
            Collection<Node> list = new Collection<Node>();
            foreach (var item in SelectedNodesIterator)
            {
                list.Add(item);
            }
            return list.AsReadOnly();
        }
    }
    /// <summary>
    /// Iterates all nodes and satellites in the tree that belong to the node template that was cut.
    /// </summary>
    public IEnumerable<Node> CutNodesIterator
    {
        get
        {
            // Yields nothing unless the template is a cut; satellites of each tree node are
            // yielded before the node itself, the same order FindCutNodes uses.
            if (NodeTemplateToAdd == null || !NodeTemplateToAdd.IsCut)
            {
                yield break;
            }

            if (NodeTemplateToAddIds == null)
            {
                yield break;
            }

            foreach (var rootNode in RootNodes)
            {
                foreach (var node in rootNode.IterateDownInclusive)
                {
                    foreach (var satellite in node.Satellites)
                    {
                        if (NodeTemplateToAddIds.Contains(satellite.Id))
                        {
                            yield return satellite;
                        }
                    }

                    if (NodeTemplateToAddIds.Contains(node.Id))
                    {
                        yield return node;
                    }
                }
            }
        }
    }
    public Rectangle2D WorldAreaNodes
    {
        get
        {
            // With no root nodes the area stays Rectangle2D.Zero; each root's bounds include its
            // satellites before being merged.
            Rectangle2D area = Rectangle2D.Zero;
            if (RootNodes != null)
            {
                foreach (var rootNode in RootNodes)
                {
                    Rectangle2D rootArea = NodeLayout.GetBoundsWithSatellites(rootNode.IterateDownInclusive);
                    area = AppUtilities.Union(area, rootArea);
                }
            }
            return area;
        }
    }
    public global::EditMode Mode
    {
        get => m_mode;
        set
        {
            if (value == m_mode) { return; }

            // Entering Select restores the remembered node and drops the template; any other mode
            // clears the selection. The selection is changed before m_mode is updated.
            Node nodeToSelect = null;
            if (value == global::EditMode.Select)
            {
                nodeToSelect = m_nodeThatShouldBeSelected;
                NodeTemplateToAdd = null;
            }
            SetSelection(nodeToSelect, false);
            m_mode = value;
            OnPropertyChanged(ResourceStrings.GetString(-1795036123));
        }
    }
    public float InsertPointPixelWidth
    {
        get
        {
            // Without tablet settings the diameter defaults to 10 and is multiplied by the
            // engine's vertical scale, e.g. 10 × 1.5 = 15.
            return (Instellingen?.Tablet?.InsertPointPixelDiameter ?? 10f) * UndoEngineProvider.GetScaleY();
        }
    }
    public bool ShowPageBreaks
    {
        get => m_showPageBreaks;
        set
        {
            m_showPageBreaks = value;
            OnPropertyChanged(nameof(ShowPageBreaks));
        }
    }
    public bool MaxKringenReached => m_maxKringenReached;
    public Document Document
    {
        get => m_document;
        set
        {
            // The value is dereferenced without a null check, so a document is required. Old root
            // handlers and selection are cleared before the new root is hooked up, then document
            // handlers are swapped.
            ClearPendingFindRequest();
            m_nodeThatShouldBeSelected = null;

            ClearRootNodes();
			Node neWorkaroundRootNode = null;
			if (value.EendraadschemaRootNode != null)
			{
				neWorkaroundRootNode = value.EendraadschemaRootNode;
				RootNodes.Add(neWorkaroundRootNode);
				neWorkaroundRootNode.PropertyChanged += RootNode_PropertyChanged;
				neWorkaroundRootNode.NeedRefresh += RootNode_NeedRefresh;
			}

			if (m_document != null)
            {
                m_document.PropertyChanged -= OnDocumentPropertyChanged;
            }
            m_document = value;
            // Written to the field rather than through RenderNaamKring, so the spacing is set
            // before the layout below without triggering an extra relayout from the setter.
            m_renderNaamKring = value.NaamKringOpEendraadschema;
            value.PropertyChanged += OnDocumentPropertyChanged;
            BuildLayout(true);
            if (neWorkaroundRootNode != null)
			{
				BuildLayout(true);
			}

			OnPropertyChanged(nameof(Document));
            // The open-positioning flag is raised before asking the view to show the bounds of all
            // nodes.
            NeedsOpenPositioning = true;
            OnBringWorldAreaIntoView(WorldAreaNodes, false);
        }
    }
    public List<Node> RootNodes { get => m_rootNodes; }
    private void OnDocumentPropertyChanged(object sender, EventArgs e)
    {
        if (e is System.ComponentModel.PropertyChangedEventArgs propertyChangedArg)
        {
            // Only the naming flag is reacted to; it goes through RenderNaamKring, which relays
            // out only when the value actually differs.
            if (propertyChangedArg.PropertyName == nameof(Document.NaamKringOpEendraadschema))
            {
                RenderNaamKring = m_document.NaamKringOpEendraadschema;
                OnPropertyChanged(nameof(Document.NaamKringOpEendraadschema));
            }
        }
    }
    public bool NaamKringOpEendraadschema
    {
        get
        {
            // Without a document the getter reports true; the setter requires a document to be
            // present.
            if (m_document == null)
                return true;
            return m_document.NaamKringOpEendraadschema;
        }

        set
        {
            m_document.NaamKringOpEendraadschema = value;
        }
    }
    private void ClearSelection()
    {
        SetSelection(null, false);
    }
    private void ClearRootNodes()
    {
        // The selection is cleared first so SelectedNode never points into a tree that is being
        // dropped; layout then runs on the empty list.
        SetSelection(null, false);
        foreach (var item in RootNodes)
        {
            item.PropertyChanged -= this.RootNode_PropertyChanged;
            item.NeedRefresh -= this.RootNode_NeedRefresh;
        }
        RootNodes.Clear();
        BuildLayout(true);
    }
    public bool SetSelection(Node selectedNode, bool selectTree)
    {
        // Nodes marked Selecteerbaar Nee are treated as a request to clear. Returns false when
        // neither the node nor the tree flag changes, so SelectionChanged fires only on a real
        // change through this path.
        if (selectedNode != null && selectedNode.Selecteerbaar == JaNee.Nee)
        {
            selectedNode = null;
        }

        if (SelectedNode == selectedNode && m_selectTree == selectTree)
        {
            return false;
        }

        this.m_selectTree = selectTree;
        this.SelectedNode = selectedNode;
        return true;

    }
    public Node SelectedNode
    {
        get => m_selectedNode;
        set
        {
			// Every assignment raises SelectionChanged, even for the same node; direct assignments
			// bypass the Selecteerbaar check in SetSelection.
			m_selectedNode = value;
			this.SelectionChanged?.Invoke(this, EventArgs.Empty);
		}
    }
    public Node NodeTemplateToAdd
    {
        get => m_nodeTemplateToAdd;
        set
        {
            // The id cache is rebuilt on every assignment, including null; it holds ids of the
            // template and its descendants but not their satellites.
            m_nodeTemplateToAdd = value;
            m_nodeTemplateToAddIds.Clear();
            if (m_nodeTemplateToAdd != null)
            {
                foreach (var item in m_nodeTemplateToAdd.IterateDownInclusive)
                {
                    if (item != null)
                    {
                        m_nodeTemplateToAddIds.Add(item.Id);
                    }
                }
            }
            Invalidate();
        }
    }
    public void BringNodeIntoView(Node node, bool centerInView = false)
    {
        // Without centring the position is sent straight to the view; with centring a FindRequest
        // is stored first, so the view can read it through PendingFindRequest and clear it later.
        if (!centerInView)
        {
			OnBringWorldLocationIntoView(node.Position);
		}
        else
        {
            var findRequest = new FindRequest();
            findRequest.WorldLocation = node.Position;
            findRequest.FocusContent = true;
            RetainFindRequest(findRequest);
            OnBringWorldLocationIntoView(findRequest);
        }
    }
    /// <summary>
    /// Only the first selected node moves, which is SelectedNode itself; satellites and roots are
    /// ignored. The target index is ChildIndex + offset, e.g. index 0 with offset -1 gives -1,
    /// which moves the node out of its parent.
    /// </summary>
    public void MoveSelectedNodeIndex(int offset)
    {
        List<Node> nodes = new List<Node>(SelectedNodesIterator);
        if (nodes.Count <= 0)
        {
            return;
        }

        Node node = nodes[0];
        if (node == null) { return; }
        if (node.IsSatellite)
        {
            return;
        }
        Node parent = node.Parent;
        if (parent == null) { return; }

        int d = node.ChildIndex + offset;
        using (var undoTransaction = UndoEngineProvider.GetUndoEngine().BeginGroup())
        {
            // An out-of-range target means the node leaves its current parent rather than being
            // reordered within it.
            if (d < 0 || d >= parent.Children.Count)
            {
                // The ancestors are searched for the first one whose parent is a Verdeelbord or
                // StartNode; the node moves into that parent at the ancestor's index, or just
                // after it when moving forward, e.g. index 2 with offset +1 gives 3.
                if (parent is Verdeelbord)
                {
                    Node gridparent = null;
                    int index = 0;
                    foreach (var item in parent.IterateUpExclusive)
                    {
                        if (item.Parent is Verdeelbord || item.Parent is StartNode)
                        {
                            gridparent = item.Parent;
                            index = item.ChildIndex;
                            break;
                        }
                    }
                    if (gridparent != null)
                    {
                        parent.RemoveChildTree(node, false);
                        gridparent.AddChild(node);
                        d = index;
                        if (offset > 0) d++;
                        gridparent.MoveChildTree(node, d);
                    }
                }
                else if (parent is Leiding && !(node is Leiding) && parent.Parent != null)
                {
                    // When the grandparent is not a Leiding, the parent's children are first
                    // wrapped in a new Leiding placed inside the parent, and that wrapper becomes
                    // the parent for the rest of the move.
                    Leiding newParent;
                    int childIndex;
                    if (!(parent.Parent is Leiding))
                    {
                        newParent = new Leiding();
                        // Move all the parent's children to the new parent
                        while (parent.Children.Count > 0)
                        {
                            Node child = parent.Children[0];
                            parent.RemoveChildTree(child, false);
                            newParent.AddChild(child);
                        }
                        // Add the new parent to the old parent
                        parent.AddChild(newParent);
                        // Sets the old parent to be the new parent so that the current node can be added too
                        parent = newParent;
                        // Since we now have a new parent, the starting index has to be on or before the new parent,
                        // depending on if the node moves forward or back
                        if (offset > 0)
                            childIndex = newParent.ChildIndex + 1;
                        else
                            childIndex = newParent.ChildIndex - 1;

                    }
                    else
                    {
                        // Since we already have our parent, simply move the node we want one further or 
                        // one back
                        if (offset > 0)
                            childIndex = parent.ChildIndex + 1;
                        else
                            childIndex = parent.ChildIndex - 1;
                    }

                    // Sorts out where we are adding our connection point
                    if (childIndex < 0)
                    {
                        // Make sure that we does not point outside of our collection
                        newParent = new Leiding();
                        // Index -1 means before the first sibling, so a new Leiding is inserted at
                        // position 0 to receive the node.
                        parent.Parent.AddChild(newParent, 0, false);
                    }
                    else if (childIndex >= parent.Parent.Children.Count)
                    {
                        // Make sure that we does not point outside of our collection
                        newParent = new Leiding();
                        parent.Parent.AddChild(newParent);
                    }
                    else
                    {
                        // If the next step is to point to a leiding, use that.
                        // Otherwise we need to make one and add it.
                        if (parent.Parent.Children[childIndex] is Leiding)
                            newParent = parent.Parent.Children[childIndex] as Leiding;
                        else
                        {
                            newParent = new Leiding();
                            parent.Parent.AddChild(newParent, childIndex, false);
                        }
                    }

                    // Move the node from its old parent to the new one
                    node.Parent.RemoveChildTree(node, false);
                    // Moving forward puts the node first in the target Leiding and moving back
                    // puts it last, so it lands next to the place it left.
                    if (offset > 0)
                        newParent.AddChild(node, 0, false);
                    else
                        newParent.AddChild(node);

                    // Make sure that we doesn't leave an empty parent behind
                    if (parent.Children.Count == 0)
                    {
                        // The source Leiding, which may be the wrapper created above, is removed
                        // once the node leaves it empty.
                        parent.Parent.RemoveChildTree(parent, false);
                    }
                }
            }
            else
            {
                // For an in-range target, the first Verdeelbord beneath the neighbour at d is
                // looked for; with none the node is simply reordered, otherwise it moves into that
                // Verdeelbord.
                Verdeelbord gridparent = null;
                foreach (var item in parent.Children[d].IterateDownExclusive)
                {
                    gridparent = item as Verdeelbord;
                    if (gridparent != null)
                        break;
                }
                if (gridparent == null)
                {
                    parent.MoveChildTree(node, d);
                }
                else
                {
                    // Get off the old parent
                    parent.RemoveChildTree(node, false);
                    // Add to the next parent
                    gridparent.AddChild(node);
                    // Make sure its at either the front or the end of the new parent
                    d = (offset > 0) ? 0 : gridparent.Children.Count - 1;
                    gridparent.MoveChildTree(node, d);
                }
            }
            // Committed once at the end so the whole move is one undo step; the early returns
            // above happen before any group is opened.
            undoTransaction.Commit();
        }
    }

    public Node CloneSelectedNodes()
    {
        if (SelectedNode == null)
        {
            return null;
        }
        // The tree flag decides whether the clone carries the whole selected subtree or the node
        // alone.
        return SelectedNode.Clone(m_selectTree);
    }

    public void DeleteSelectedNodes()
    {
        if (SelectedNode == null)
        {
            return;
        }
        // Deletion honours the same tree flag as the selection; the selection is cleared before
        // layout so nothing points at removed nodes.
        var actions = new EendraadschemaActions(UndoEngineProvider.GetUndoEngine());
        actions.DeleteNode(this.SelectedNode, this.m_selectTree);
        ClearSelection();
        BuildLayout(true);
    }

    public void CancelDrawingMark()
    {
        // Only acts while a mark pair is still being placed; the buddy is detached before the
        // mark, both from their own parents.
        if (m_drawingMarksTransaction == null) { return; }

        if (SelectedNode is BaseMark selectedMark)
        {
            selectedMark.Buddy.Parent.RemoveSatellite(selectedMark.Buddy);
            selectedMark.Parent.RemoveSatellite(selectedMark);
        }

        using (m_drawingMarksTransaction)
        {
            // The open mark group is committed and Undo is called right away, then the field is
            // cleared so later drags open their own group.
            m_drawingMarksTransaction.Commit();
            UndoEngineProvider.GetUndoEngine().Undo();
            m_drawingMarksTransaction = null;
        }

        ClearSelection();
        // Undo/redo was disabled when the mark pair was created and is turned back on here.
        UndoEngineProvider.GetUndoEngine().UndoRedoEnabled = true;
    }

    /// <summary>
    /// Checks if there are too much circuits and swichgears.
    /// If there are set m_maxKringenReached to true
    /// </summary>
    public void IterateCheck()
    {
        // The limit applies only when AuthorizationCenter is set and its value is below
        // int.MaxValue. Counted nodes are AutomatischeSchakelaar, Smeltveiligheid, children of a
        // Verdeelbord other than Aardingsstrip, and children of StartNode.
        if (AuthorizationCenter != null && AuthorizationCenter.RetryReadFileNumberOfRetries < int.MaxValue)
        {
            int numberOfKringen = 0;
            foreach (var node in IterateNodes)
            {
                if ((node is AutomatischeSchakelaar) ||
                    (node is Smeltveiligheid) ||
                    ((node.Parent is Verdeelbord) &&
                     (!(node is Aardingsstrip))) ||
                    node.Parent is StartNode)
                {
                    numberOfKringen++;
                }

                // The flag is set once the count reaches the value plus 2, e.g. a value of 3 sets
                // it at the fifth counted node, and the scan stops there.
                if (numberOfKringen >= AuthorizationCenter.RetryReadFileNumberOfRetries + 2)
                {
                    m_maxKringenReached = true;
                    return;
                }
            }
        }
        m_maxKringenReached = false;
    }

    public IEnumerable<NodePlacement> IteratePossibleInsertPoints(Node nodeToInsert)
    {
        // World-unit offsets: 1.5 along the node direction between a point and its connection, 3.5
        // sideways from the line.
        float distancebetweenconnectionpoints = 1.5f;
        float insertlinewidth = 3.5f;

        // Being an iterator, the check runs on the first MoveNext, not when the method is called.
        IterateCheck();

        if (m_maxKringenReached)
        {
            yield break;
        }

        foreach (var node in IterateNodes)
        {
            if (node is NullNode)
            {
                continue;
            }


            // Each yielded NodePlacement carries position, rotation, the parent to insert into,
            // the child index and a flag that AddCopyOfTemplateToInsertPoint passes to AddChild.
            if (!ChildIsAllowedForParent(nodeToInsert, node))
            {
                continue;
            }

            // If we are adding a new node and have yet not made a copy,
            // 'NodeTemplateToAdd' is actually what is being added,
            // so we don't want to show the insert points for it.
            if (NodeTemplateToAdd != null)
            {
                // Nodes that belong to a cut template are skipped, so a cut subtree cannot be
                // pasted into itself.
                if (NodeTemplateToAdd.IsCut && NodeTemplateToAddIds.Contains(node.Id))
                {
                    continue;
                }
            }

            var participatingChildren = GetParticipatingChildrenForInsertionPoints(node);

            // Insert points come in three variant:
            // - in front of node (at inpoint or just in front of it)
            // - between two nodes
            // - at each outpoint (or just in front of node if no outpoints)

            // If node type is StartNode insert point should be just front of it
            if (node is StartNode)
            {
                // A StartNode without participating children offers its first outpoint; otherwise
                // it offers each child's inpoint with that child's index, meaning insert before
                // it; there is no point after the last child.
                if (participatingChildren.Count == 0)
                {
                    yield return new NodePlacement(node.OutPoints[0].Position, node.OutPoints[0].Rotation, node, 0,
                        false);
                    continue;
                }

                foreach (Node participatingChildNode in participatingChildren)
                {
                    yield return new NodePlacement(
                        participatingChildNode.InPoint.Position,
                        participatingChildNode.InPoint.Rotation,
                        node,
                        participatingChildNode.ChildIndex,
                        false);
                }
                continue;
            }

            // For some reason all satellites are also "Strict Child Pos"
            if (node.StrictChildPositions)
            {
                // One point per outpoint with index i and the flag set, instead of points derived
                // from the children.
                for (int i = 0; i < node.OutPoints.Count; ++i)
                {
                    var outPoint = node.OutPoints[i];

                    // Makes sure that childindex never goes above/under count/0
                    yield return new NodePlacement(outPoint.Position, outPoint.Rotation, node, i, true);
                }

                continue;
            }

            // Insert at end/beginning of node
            if (participatingChildren.Count == 0)
            {
                // A childless node offers its first outpoint at index 0, so it needs at least one
                // outpoint.
                yield return new NodePlacement(node.OutPoints[0].Position,
                    node.OutPoints[0].Rotation, node,
                    0, false);
                continue;
            }

            if (participatingChildren.Count == 1)
            {
                // A sole child that is part of the template gets no point, so the node is not
                // offered next to itself.
                if (NodeTemplateToAddIds.Contains(participatingChildren[0].Id))
                {
                    continue;
                }

                // Switches switchgear and puts the insertion point between them if only one node is avalible,
                // since we want to be able to add a node that does not fit fysically
                if (node is Leiding || node is Verdeelbord || node is DomoticaModule || node is Aftakkast)
                {
                    // The sideways offset is turned a quarter turn (1.5707964 radians) from the
                    // node rotation and mirrored for every type but Leiding.
                    var connectionPoint = node.OutPoints[0];
                    var vector = Vector2D.FromMagnitudeAndRotation(insertlinewidth,
                        node.Rotation + (1.5707964f));
                    if (node is Verdeelbord || node is DomoticaModule || node is Aftakkast)
                    {
                        vector = vector * -1f;
                    }

                    var vector2 = Vector2D.FromMagnitudeAndRotation(distancebetweenconnectionpoints, node.Rotation);
                    
                    // Skip rendering if freedrawing is off and the node is a leiding connection 
                    if (
                        !(this.m_freeDrawing == false &&
                        node is Leiding && AppUtilities.AreApproximatelyEqual(0f, node.Rotation) &&
                        node.Parent is StartNode))
                    {
                        // Example at rotation 0: 2.625 forward (3 × 3.5 / 4) minus 1.5 back leaves
                        // 1.125 along the line, plus 3.5 sideways, to the positive side for a
                        // Leiding and the negative side otherwise.
                        yield return new NodePlacement(
                        connectionPoint.Position + Vector2D.FromMagnitudeAndRotation(3f * insertlinewidth / 4f, node.Rotation) + vector - vector2,
                        participatingChildren[0].Rotation, node, 0, false);
                    }


                    // Dont render a insert point at the outpoint of a leiding
                    // This is due to the fact that the default endraadschema
                    // sets the leidings width to insanly large

                    // maxSize was the laregest number where there was no problems in where the insertion points got
                    // placed. As can be seen in the sizes for normal circles the largest is 65463
                    int maxSize = 65464;
                    // The outpoint itself is offered only for a Leiding, or a DomoticaModule while
                    // free drawing, and only when the width is under 65464.
                    Boolean enoughSpaceBetweenLederandTransformer = (node is Leiding || (node is DomoticaModule && m_freeDrawing==true)) && node.Width < maxSize;

                    if (enoughSpaceBetweenLederandTransformer)
                    {
                        yield return new NodePlacement(connectionPoint.Position, connectionPoint.Rotation, node, 0, true);
                    }

                }
                else
                {
                    // Other single-child nodes offer the child's inpoint at index 0 with the flag
                    // set.
                    yield return new NodePlacement(node.Children[0].InPoint.Position,
                        node.Children[0].InPoint.Rotation,
                        node,
                        0, true);
                }

                continue;
            }

            // Several children produce a point before the first, one between each consecutive pair
            // and one after the last; children belonging to the template are skipped.
            for (int i = 0; i < participatingChildren.Count; ++i)
            {
                var participatingChild = participatingChildren[i];
                if (NodeTemplateToAddIds.Contains(participatingChild.Id))
                {
                    continue;
                }

                var inPoint = participatingChild.InPoint;

                // When the child's inpoint faces a different way than the parent's first outpoint,
                // the sideways offset is mirrored.
                var flip = !AppUtilities.AreApproximatelyEqual(node.OutPoints[0].Rotation,
                    participatingChild.InPoint.Rotation);
                // If we're the first child there's no previous child to take insert point position from,
                // simply take the inPoint
                if (i == 0)
                {
                    var vector = Vector2D.FromMagnitudeAndRotation(insertlinewidth,
                        participatingChild.Rotation + (1.5707964f));
                    if (flip)
                    {
                        vector = vector * -1f;
                    }

                    var vector2 = Vector2D.FromMagnitudeAndRotation(-distancebetweenconnectionpoints,
                        participatingChild.Rotation);
                    // Example at rotation 0: the point is the first child's inpoint moved 1.5
                    // forward and 3.5 sideways, inserting at that child's own index.
                    yield return new NodePlacement(inPoint.Position + vector - vector2, inPoint.Rotation, node,
                        participatingChild.ChildIndex, false);

                    continue;
                }
                
                // Each child's insert point position depends on the position of its preceding child's insert point position,
                // so we grab that one first and then check if we don't already know that the child that we're currently
                // checking insert point position for is to be added
                var previousNode = participatingChildren[i - 1];
                // When the preceding child belongs to the template, this continue also skips the
                // end-of-list point below if this is the last child.
                if (NodeTemplateToAddIds.Contains(previousNode.Id))
                {
                    continue;
                }

                var previousNodeInPoint = previousNode.InPoint.Position;
                var currentNodeInPoint = participatingChild.InPoint.Position;

                var totalGap = currentNodeInPoint - previousNodeInPoint;

                // Midpoint of two consecutive inpoints moved 1.5 back, e.g. (0,0) and (10,0) at
                // rotation 0 give (3.5,0), inserting at the later child's index.
                yield return new NodePlacement(
                    Vector2D.FromMagnitudeAndRotation(-distancebetweenconnectionpoints, participatingChild.Rotation) +
                    previousNodeInPoint + totalGap / 2f,
                    participatingChildren[i - 1].Rotation, node,
                    participatingChildren[i].ChildIndex, false);

                // If we're the last child we should also check to see if we can add nodes at our node's end
                if (i == participatingChildren.Count - 1)
                {
                    var vector = Vector2D.FromMagnitudeAndRotation(insertlinewidth,
                        participatingChild.Rotation + (1.5707964f));
                    if (flip)
                    {
                        vector = vector * -1f;
                    }

                    var vector2 = Vector2D.FromMagnitudeAndRotation(-distancebetweenconnectionpoints,
                        participatingChild.Rotation);
                    // Index is the last child's index plus one, so the insert goes after every
                    // existing child.
                    yield return new NodePlacement(inPoint.Position + vector - vector2, inPoint.Rotation, node,
                        participatingChild.ChildIndex + 1, false);
                }
            }

            // Inserting while not beaning constrained to already present nodes
            if (this.m_freeDrawing && node.Parent != null && node.Parent.Children.Count > 1)
            {
                // Free drawing also offers the node's own inpoint as a slot in its parent, but
                // only when that parent has more than one child.
                yield return new NodePlacement(node.InPoint.Position, node.InPoint.Rotation, node.Parent,
                    node.ChildIndex, true);
            }
        }
    }

    private void HandleRightMouseButtonDown(Node clickedNode)
    {
        if (clickedNode == null)
        {
            return;
        }

        // In Select mode only the node is selected, not its subtree; in other modes it is
        // remembered for when Select mode resumes.
        if (Mode == global::EditMode.Select)
        {
            this.SetSelection(clickedNode, false);
        }
        else
        {
            m_nodeThatShouldBeSelected = clickedNode;
        }
    }

    private void HandleLeftMouseButtonDown_AddMode(Node clickedNode, Vector2D worldClickVector)
    {
        IHasAbbreviation editable = null;
        bool wasCut = false;
        Node template = NodeTemplateToAdd;
        if (template == null)
        {
            return;
        }

        // ToList runs the whole iterator, including IterateCheck, before filtering; the first
        // point within InsertPointPixelWidth at the current scale wins.
        NodePlacement hitInsertPoint = IteratePossibleInsertPoints(template).ToList()
            .Where((p) => NativeGeometry.HitTest(p.GetPosition().X, p.GetPosition().Y,
                worldClickVector.X, worldClickVector.Y, InsertPointPixelWidth, RenderScale))
            .FirstOrDefault();

        // Templates flagged CanBeAddedAsSatelliteOnly ignore any hit insert point and go to the
        // satellite path.
        if (hitInsertPoint != null && !template.CanBeAddedAsSatelliteOnly)
        {
            var (newNode, lastId, isCut) = AddCopyOfTemplateToInsertPoint(hitInsertPoint);
            wasCut = isCut;
            SetLastNodeAdded(newNode);
            editable = newNode as IHasAbbreviation;
            // The selection is cleared by direct assignment; the new node is selected later
            // through m_nodeThatShouldBeSelected.
            SelectedNode = null;
            if (NodeLayout.GetBoundsWithSatellites(newNode.IterateDownInclusiveUntil(lastId)) != null)
            {
                OnPropertyChanged(nameof(Document));
                OnBringWorldLocationIntoView(newNode.Position);
            }
        }
        else
        {
            // Shift is read once here and used both in the quantity condition and for the
            // decrement.
            bool shiftPressed = m_modifierKeyProvider.ModifierHasShiftKey;
            // A satellite is tried first; only when none is created is the quantity path
            // considered.
            Node newSatellite = TryAddTemplateAsNewSatellite(worldClickVector);
            if (newSatellite != null)
            {
                OnPropertyChanged(nameof(Document));
                OnBringWorldLocationIntoView(newSatellite.Parent.Position + newSatellite.Position);
                m_nodeThatShouldBeSelected = newSatellite;
                editable = newSatellite as IHasAbbreviation;
                if (editable == null)
                {
                    DrawingModeChangeRequest?.Invoke(this, new MarkEventArgs(global::EditMode.Select));
                }
            }
            else if (clickedNode != null
                     && (template.Children?.Count ?? 0) == 0
                     && clickedNode.IsSameThing(template)
                     && clickedNode.Id != template.Id
                     && !(Document.ContainsLooseNode(template.Id, true) && shiftPressed)
                     && clickedNode is IAantal clickedAantal)
            {
                // Clicking an identical node changes its quantity instead of adding a new one
                using (UndoGroup transaction = UndoEngineProvider.GetUndoEngine().BeginGroup())
                {
                    int delta;
                    if (shiftPressed)
                    {
                        delta = -1;
                    }
                    else
                    {
                        delta = 1;
                        if (template is IAantal templateAantal)
                        {
                            delta = templateAantal.Aantal;
                        }
                    }
                    // Example: clicked Aantal 3 and template Aantal 2 give 5; Shift on Aantal 1
                    // gives max(1, 0) = 1, so quantities never drop below 1.
                    int newAantal = System.Math.Max(1, clickedAantal.Aantal + delta);

                    if (template.IsCut)
                    {
                        wasCut = true;
                        // The cut nodes are collected before any references move. Every floor-plan
                        // node that pointed at the template is repointed to the clicked node, with
                        // an undo callback restoring the old id.
                        List<Node> cutNodes = FindCutNodes();
                        if (Document?.Grondplan?.Pages != null)
                        {
                            foreach (GrondplanPage page in Document.Grondplan.Pages)
                            {
                                foreach (GrondplanNode grondplanNode in page.GrondplanNodes)
                                {
                                    if (grondplanNode.NodeId == template.Id)
                                    {
                                        Guid oldId = grondplanNode.NodeId;
                                        grondplanNode.NodeId = clickedNode.Id;
                                        UndoEngineProvider.GetUndoEngine().RecordValueChange(grondplanNode,
                                            new ValueCallback<GrondplanNode>((n) => n.NodeId = oldId));
                                    }
                                }
                            }
                        }
                        RemoveNodes(cutNodes);
                    }
                    else if (Document.ContainsLooseNode(template.Id, true))
                    {
                        GrondplanNodeInfo grondplanNodeInfo = Document.FindGrondplanNode(template.Id);
                        if (grondplanNodeInfo != null)
                        {
                            // A clone of the loose template is kept so that, on undo, it is put
                            // back among the loose nodes if it is no longer there.
                            Node looseNode = template.Clone(true);
                            grondplanNodeInfo.GrondplanNode.SetNodeIdUndoable(clickedNode.Id);
                            if (looseNode != null)
                            {
                                var restoreLooseNode = new BoundAction<Document>(Document, new ValueCallback<Document>((d) =>
                                {
                                    if (!d.ContainsLooseNode(looseNode.Id, true))
                                    {
                                        looseNode.Detach();
                                        d.AddLooseNode(looseNode);
                                    }
                                }));
                                UndoEngineProvider.GetUndoEngine().RecordAction(restoreLooseNode);
                            }
                        }
                    }

                    clickedAantal.Aantal = newAantal;
                    transaction.Commit();
                }
            }
        }

        // After a cut the host is notified before any editor opens.
        if (wasCut)
        {
            OnAfterCut();
        }

        if (editable is Node editableNode)
        {
            // A new editable node opens the editor and requests Select mode, making it the
            // selected node.
            OpenTextEditorFor(editable, editableNode, true);
        }
    }

    private void HandleLeftMouseButtonDown_SelectMode(Node clickedNode, Vector2D worldClickVector)
    {
        if (clickedNode == null)
        {
            // An empty-space click pushes null into the history, clears the selection and redraws.
            m_clickQueue.Push(null);
            SetSelection(null, false);
            Refresh();
            return;
        }

        if (clickedNode.IsSatellite)
        {
            // Only satellites record drag starts; the node start is stored in world coordinates,
            // parent position plus relative position.
            m_worldPosMouseDragStart = worldClickVector;
            m_worldPosNodeDragStart = clickedNode.Parent.Position + clickedNode.Position;
        }

        m_clickQueue.Push(clickedNode);
        // Only a repeated click arms the editable for mouse-up; a single click just selects.
        m_clickedEditable = m_clickQueue.IsRepeated() ? clickedNode as IHasAbbreviation : null;

        if (SelectedNode == clickedNode)
        {
            // Clicking the selected node toggles between node and subtree: subtree goes back to
            // node only, and node goes to subtree only if it has children.
            if (m_selectTree)
            {
                SetSelection(SelectedNode, false);
            }
            else if (SelectedNode.Children.Count > 0)
            {
                SetSelection(SelectedNode, true);
            }
        }
        else
        {
            SetSelection(clickedNode, false);
        }
        Refresh();
    }

    /// <summary>
    /// Runs on release after a satellite drag; it does nothing unless both drag starts are set and
    /// a satellite is selected.
    /// </summary>
    private void PinDraggedSatellite(Vector2D worldVector)
    {
        if (!m_worldPosMouseDragStart.HasValue ||
            !m_worldPosNodeDragStart.HasValue ||
            SelectedNode == null ||
            !SelectedNode.IsSatellite)
        {
            return;
        }

        // The nearest tree node to the release point becomes the candidate parent.
        Node newParent = FindParentForSatellite(SelectedNode, worldVector);
        // An open mark group is reused so placing the marks and pinning them become one undo step;
        // otherwise a new group is opened.
        using (UndoGroup transaction = m_drawingMarksTransaction ?? UndoEngineProvider.GetUndoEngine().BeginGroup())
        {
            Vector2D oldPos = m_worldPosNodeDragStart.Value - SelectedNode.Parent.Position;
            // The undo callback records a redo callback with the current position before restoring
            // the start position relative to the original parent.
            var undoMove = new ValueCallback<Node>((n) =>
            {
                Vector2D previousPos = n.Position;
                var redoMove = new ValueCallback<Node>((nn) =>
                {
                    nn.Position = previousPos;
                    nn.FirePositionChanged();
                });
                UndoEngineProvider.GetUndoEngine().RecordValueChange(n, redoMove);
                n.Position = oldPos;
                n.FirePositionChanged();
            });
            UndoEngineProvider.GetUndoEngine().RecordValueChange(SelectedNode, undoMove);

            if (newParent != null && newParent != SelectedNode.Parent)
            {
                // Re-parenting keeps the world position: parent (10,0) with satellite at (5,0) is
                // world (15,0); moving to parent (12,0) gives 5 + 10 − 12 = 3, still world 15.
                SelectedNode.Position += SelectedNode.Parent.Position - newParent.Position;
                SelectedNode.Parent.RemoveSatellite(SelectedNode);
                newParent.AddSatellite(SelectedNode);
            }
            else
            {
                SelectedNode.FirePositionChanged();
            }

            // Committing also closes any mark group, so the field is cleared and undo/redo enabled
            // again.
            transaction.Commit();
            m_drawingMarksTransaction = null;
            UndoEngineProvider.GetUndoEngine().UndoRedoEnabled = true;
        }

        // The drag starts are cleared so further moves do nothing until a new satellite press.
        m_worldPosMouseDragStart = null;
        m_worldPosNodeDragStart = null;
        OnPropertyChanged(nameof(Document));
        OnBringWorldLocationIntoView(SelectedNode.Parent.Position + SelectedNode.Position);
    }

    /// <summary>
    /// Returns an iterator the will give all nodes in the tree one after
    /// another excluding their satellites.
    /// </summary>
    private IEnumerable<Node> AllNodesExcludingSatellites
    {
        get
        {
            // Null roots and null tree nodes are skipped.
            foreach (var rootNode in this.RootNodes)
            {
                if (rootNode != null)
                {
                    foreach (var node in rootNode.IterateDownInclusive)
                    {
                        if (node != null)
                        {
                            yield return node;
                        }
                    }
                }
            }
        }
    }
    private IEnumerable<Node> AllSatellites
    {
        get
        {
            // Only the direct satellites of tree nodes are visited; satellites of satellites are
            // not.
            foreach (var rootNode in this.AllNodesExcludingSatellites)
            {
                if (rootNode != null)
                {
                    foreach (var node in rootNode.Satellites)
                    {
                        if (node != null)
                        {
                            yield return node;
                        }
                    }
                }
            }
        }
    }

    private IEnumerable<Node> IterateRootNodes()
    {
        // Enumerates the live list, so changing RootNodes mid-enumeration makes the List
        // enumerator throw.
        foreach (var root in RootNodes)
        {
            yield return root;
        }
    }
    private IEnumerable<Node> IterateNodes
    {
        get
        {
            // Unlike AllNodesExcludingSatellites, null roots and nodes are not filtered here.
            foreach (var root in IterateRootNodes())
            {
                foreach (var node in root.IterateDownInclusive)
                {
                    yield return node;
                }
            }
        }
    }

    /// <summary>
    /// This is a HashSet of all the ids of NodeTemplateToAdd and its
    /// children. It serves as an optimization so that we do not need
    /// to search the tree for the NodeTemplateToAdd all the time for
    /// example when we're drawing the tree.
    /// </summary>
    private HashSet<Guid> NodeTemplateToAddIds => m_nodeTemplateToAddIds;

    /// <summary>
    /// Removes all the given nodes from the model
    /// This method is used by cutting, since when the model is reloaded
    /// all the data in the list will be lost
    /// </summary>
    /// <param name="nodesToRemove">The nodes that should be removed</param>
    private void RemoveNodes(List<Node> nodesToRemove)
    {
        foreach (var node in nodesToRemove)
        {
            if (node != null)
            {
                // Since the SetPosition version of detach
                // Does not account for if something is only
                // a satellite, we need to make sure that we
                // only detach the by wanted method.
                if (node.IsSatellite && node.Parent != null)
                {
                    node.Parent.RemoveSatellite(node);
                }
                else
                {
                    node.Detach();
                }
            }
        }
    }

    private void AfterRootNodeChanged()
    {
        // Every root property change relays out and redraws.
        BuildLayout(true);
    }

    private List<Node> FindCutNodes()
    {
        List<Node> nodesToRemove = new List<Node>();
        // Collected into a list first, so removing the nodes afterwards does not disturb a live
        // tree enumeration.
        foreach (Node iteratedNode in IterateNodes)
        {
            if (iteratedNode != null)
            {
                foreach (Node satellite in iteratedNode.Satellites)
                {
                    if (satellite != null && NodeTemplateToAddIds.Contains(satellite.Id))
                    {
                        nodesToRemove.Add(satellite);
                    }
                }

                if (NodeTemplateToAddIds.Contains(iteratedNode.Id))
                {
                    nodesToRemove.Add(iteratedNode);
                }
            }
        }
        return nodesToRemove;
    }

    private Node TryAddTemplateAsNewSatellite(Vector2D worldPosition)
    {
        Node newNode = null;
        // Each outcome except a mark pair disposes the group in finally; a non-mark satellite is
        // committed first.
        var transaction = UndoEngineProvider.GetUndoEngine().BeginGroup();
        bool keepTransactionOpen = false;
        try
        {
            // Snapping is applied before the parent is chosen, so a snapped mark attaches to the
            // node nearest the snapped point.
            worldPosition = CheckSnappable(worldPosition, NodeTemplateToAdd);
            newNode = TryAddNodeAsNewSatellite(this.NodeTemplateToAdd, worldPosition, true);
            if (newNode is BaseMark mark)
            {
                // A mark is created as a pair at the same point, linked as buddies, with the first
                // flagged as main.
                mark.IsMain = true;
                var newBuddy = (BaseMark)TryAddNodeAsNewSatellite(this.NodeTemplateToAdd,
                    worldPosition, true);
                if (newBuddy == null)
                {
                    // If the second mark cannot be added, null is returned and the group is
                    // disposed without a commit.
                    return null;
                }

                mark.Buddy = newBuddy;
                newBuddy.Buddy = mark;
                // The group stays open and undo/redo is disabled until the pair is pinned or
                // cancelled, and drag starts are recorded for the buddy.
                m_selectedNodeIsSecondMark = true;
                m_worldPosMouseDragStart = worldPosition;
                m_worldPosNodeDragStart = newBuddy.Parent.Position + newBuddy.Position;
                m_drawingMarksTransaction = transaction;
                keepTransactionOpen = true;
                UndoEngineProvider.GetUndoEngine().UndoRedoEnabled = false;
            }
            else
            {
                transaction.Commit();
            }

            return newNode;
        }
        finally
        {
            if (!keepTransactionOpen)
            {
                transaction.Dispose();
            }
        }
    }
    private bool OnMouseMove(Vector2D worldVector)
    {
        // Moves are ignored during text editing; otherwise any move drops the pending editable
        // before the drag checks.
        if (IsEditingText)
        {
            return false;
        }

        m_clickedEditable = null;
        if (!m_worldPosMouseDragStart.HasValue ||
            !m_worldPosNodeDragStart.HasValue ||
            SelectedNode == null ||
            !SelectedNode.IsSatellite)
        {
            return false;
        }

        // Snapping is applied to the raw dragged position before any axis lock.
        var newPos = m_worldPosNodeDragStart.Value + worldVector - m_worldPosMouseDragStart.Value;
        newPos = CheckSnappable(newPos, SelectedNode);

        // A snappable line can only be moved on one axis at a time
        if (SelectedNode is ISnappableLine line && m_modifierKeyProvider.ModifierIsCommandKey)
        {
            // With the command key held, the axis that deviates less from the reference is locked,
            // e.g. reference (0,0) and (2,7) give (0,7).
            if (System.MathF.Abs(newPos.X - line.Reference.X) < System.MathF.Abs(newPos.Y - line.Reference.Y))
                newPos.X = line.Reference.X;
            else
                newPos.Y = line.Reference.Y;
        }

        // Satellite positions are stored relative to their parent.
        SelectedNode.Position = newPos - SelectedNode.Parent.Position;
        return true;
    }
    private void OnMouseUp(Vector2D worldVector)
    {
        // The release right after creating a mark pair only clears the flag; any later release
        // pins the dragged satellite.
        if (m_selectedNodeIsSecondMark)
        {
            m_selectedNodeIsSecondMark = false;
        }
        else
        {
            PinDraggedSatellite(worldVector);
        }

        // The pending editable is read and cleared before the editor opens, and null is pushed so
        // the next click is not a repeat.
        var clickedEditable = m_clickedEditable;
        m_clickedEditable = null;
        if (clickedEditable is Node clickedNode)
        {
            OpenTextEditorFor(clickedEditable, clickedNode, false);
            m_clickQueue.Push(null);
        }
    }
    private void OnMouseDown(Vector2D worldPos, IMouseButtons mouseButton)
    {
        if (IsEditingText) { return; }

        // The same hit test serves rotation, right-click handling and the left-button handlers.
        Node clickedNode = FindNodeAtPoint(new Vector2D(worldPos.X, worldPos.Y));
        // Right-clicking a satellite in Select mode rotates it before the right-button handler
        // runs.
        HandleRotateSatelliteNode(clickedNode, mouseButton);

        if (mouseButton.RightButton && clickedNode != null)
        {
            HandleRightMouseButtonDown(clickedNode);
            return;
        }

        if (mouseButton.LeftButton)
        {
            if (Mode == global::EditMode.Select)
            {
                HandleLeftMouseButtonDown_SelectMode(clickedNode, worldPos);
                return;
            }

            // In add mode a left click without a template does nothing.
            if (Mode == global::EditMode.Add && NodeTemplateToAdd != null)
            {
                HandleLeftMouseButtonDown_AddMode(clickedNode, worldPos);
                return;
            }
        }
    }
    private IHasAbbreviation FindIEditableNodeAt(Vector2D worldPos)
    {
        var node = FindNodeAtPoint(worldPos);
        return node as IHasAbbreviation;
    }
    private void OnDoubleTapped2(Vector2D worldPos)
    {
        // Not editing anything (yet) if we're not in Select Mode, so abort
        if (Mode != global::EditMode.Select)
        {
            return;
        }

        var editableAtClickPoint = FindIEditableNodeAt(worldPos);
        if (editableAtClickPoint is not Node nodeAtClickPoint)
        {
            return;
        }
        
        OpenTextEditorFor(editableAtClickPoint, nodeAtClickPoint, true);
    }

    private void OpenTextEditorFor(IHasAbbreviation editable, Node node, bool switchToSelectMode)
    {
        // When asked, the node is selected and a switch to Select mode is requested through the
        // event rather than set here.
        if (switchToSelectMode)
        {
            this.SetSelection(node, false);
            if (Mode != global::EditMode.Select)
            {
                DrawingModeChangeRequest?.Invoke(this, new MarkEventArgs(global::EditMode.Select));
            }
        }
        EditableDoubleClicked?.Invoke(this, new ItemEventArgs(editable, new NodeEditableGeometry(node)));
    }

    public override (bool, List<Rectangle2D>) OnKeyDown2(IKeyCodeProvider keyCodeProvider, IModifierKeyProvider modifierKeyProvider)
    {
        // Delete and Backspace remove the selection and mark the whole area dirty with
        // Rectangle2D.Infinite; other keys fall through to the base class.
        if (keyCodeProvider.IsDelete || keyCodeProvider.IsBack)
        {
            DeleteSelectedNodes();
            return (true, new List<Rectangle2D> { Rectangle2D.Infinite });
        }
        return base.OnKeyDown2(keyCodeProvider, modifierKeyProvider);
    }

    [RelayCommand]
    private void OnKeyDown(RenderContext arg)
    {
        // Read-only contexts ignore keys; otherwise the dirty flag comes from whether the key was
        // handled.
        if (arg.GetIsReadOnly())
        {
            return;
        }
        arg.SetIsDirty(OnKeyDown2(arg.GetDocument(), arg.GetRenderer()).Item1);
    }

    [RelayCommand]
    private void OnPointerPressed(ElementPlacement arg)
    {
        OnMouseDown2(arg.GetPosition(), arg.GetElement());
        Invalidate();
    }

    public bool IsEditingText { get; private set; }

    public void BeginTextEditing()
    {
        // Clearing the drag starts stops a drag from continuing under the editor; while editing,
        // presses and moves are ignored.
        m_worldPosMouseDragStart = null;
        m_worldPosNodeDragStart = null;
        IsEditingText = true;
    }

    public void EndTextEditing()
    {
        IsEditingText = false;
    }

    [RelayCommand]
    private void OnDoubleTapped(ElementPlacement arg)
    {
        OnDoubleTapped2(arg.GetPosition());
        Invalidate();
    }

    [RelayCommand]
    private void OnPointerReleased(ElementPlacement arg)
    {
        OnMouseUp(arg.GetPosition());
        Invalidate();
    }

    [RelayCommand]
    private void OnZoomIn()
    {
        // Zoom moves in steps of 1, clamped to 1–11.
        CanvasScale = System.Math.Min(MaxZoomLevel, CanvasScale + 1d);
        Invalidate();
    }

    [RelayCommand]
    private void OnZoomOut()
    {
        CanvasScale = System.Math.Max(MinZoomLevel, CanvasScale - 1d);
        Invalidate();
    }

    private void BuildLayout(bool refresh)
    {
        // Without a layouter nothing is laid out and LayoutChanged is not raised.
        if (Layouter == null) return;
        float minDistance = 25f;
        if (!m_renderNaamKring)
            minDistance = 10;
        Layouter.LayoutNodes(RootNodes, minDistance, LayoutMode.Unused);
        // LayoutChanged carries the refresh flag, and a redraw follows only when it is true.
        LayoutChanged?.Invoke(this, refresh);
        if (refresh)
        {
            Invalidate();
        }
    }

    /// <summary>
    /// Tries to find a node at the specified point. It also tests towards
    /// any satellites that are on the tree.
    /// </summary>
    /// <param name="worldPoint">The point to check against</param>
    /// <returns>The best matching node or null if none are found</returns>
    private Node FindNodeAtPoint(Vector2D worldPoint)
    {
        // We need to test towards the satellites first since we don't know until we test it
        foreach (var satellite in this.AllSatellites)
        {
            // Satellites are tested before tree nodes and the first hit wins; marks use their
            // scaled area, other satellites their world area.
            if (satellite is BaseMark mark)
            {
                if (!mark.ScaledWorldArea.Contains(worldPoint)) continue;
                return satellite;
            }
            else
            {
                if (satellite.WorldArea.Contains(worldPoint))
                {
                    return satellite;
                }
            }
        }

        // Tree nodes are checked in depth order from each root, so an earlier node in that order
        // wins on overlap.
        foreach (var node in this.AllNodesExcludingSatellites)
        {
            if (node.WorldArea.Contains(worldPoint))
            {
                return node;
            }
        }

        return null;
    }

    /// <summary>
    /// This is a wrapper method around TryAddNodeAsNewSatellite
    /// It adds some logic for deciding which nodes can and can't be added as satellites,
    /// this is to reduce clutter in TryAddNodeAsNewSatellite
    /// Returns the added satellite, or null if the node was not added
    /// </summary>
    private Node TryAddNodeAsNewSatellite(Node node, Vector2D worldPosition, bool makeClone)
    {
        if (node == null)
        {
            return null;
        }

        if (node.IsCut)
        {
            return null;
        }

        // Nodes not addable as satellites by default need Shift and the command key held together.
        if (!node.CanBeAddedAsSatelliteByDefault && !AddSatteliteShortcutKeysPressed())
        {
            return null;
        }
        
        // The parent is the nearest tree node; null only when no tree nodes exist.
        Node newParent = FindParentForSatellite(node, worldPosition);
        // This node should at the very least have the Endraadschema as
        // a parent
        if (newParent == null)
        {
            return null;
        }

        // Clones the node so that we do not get the entire parent graph
        // as well when we clone it
        Node newNode = makeClone ? node.Clone(true) : node;
        // The copy loses its child trees and gets a fresh id; its position is stored relative to
        // the chosen parent.
        newNode.ClearChildTrees();
        newNode.Id = Guid.NewGuid();
        newNode.Position = worldPosition - newParent.Position;
        newParent.AddSatellite(newNode);
        return newNode;
    }

    private bool AddSatteliteShortcutKeysPressed()
    {
        return m_modifierKeyProvider.ModifierHasShiftKey && m_modifierKeyProvider.ModifierHasCommandKey;
    }

    /// <summary>
    /// Finds the parent of the node we want to add as a satellite by calculating
    /// which node in the tree is the closest to it.
    /// </summary>
    private Node FindParentForSatellite(Node satellite, Vector2D worldPosition)
    {
        Node candidate = null;
        float candidateDistanceSquared = Single.MaxValue;
        foreach (var root in RootNodes)
        {
            foreach (var candidateNode in root.IterateDownInclusive)
            {
                // Distance is measured to each node's own position, and only a strictly closer
                // node replaces the candidate, so ties keep the first found.
                float dist = (candidateNode.Position - worldPosition).MagnitudeSquared;
                if (candidate == null || dist < candidateDistanceSquared)
                {
                    candidate = candidateNode;
                    candidateDistanceSquared = dist;
                }
            }
        }
        return candidate;
    }
    private ReadOnlyCollection<Node> GetParticipatingChildrenForInsertionPoints(Node node)
    {
        var participatingChildren = new List<Node>();

        foreach (var child in node.Children)
        {
            // Dont add if the node is an earthing strip
            if (!(child is Aardingsstrip) &&
                !(child is Aarding))
                participatingChildren.Add(child);
        }

        return participatingChildren.AsReadOnly();
    }

    /// <summary>
    /// Returns true if child can go on parent
    /// </summary>
    private bool ChildIsAllowedForParent(Node child, Node parent)
    {
        if (child == null || parent == null)
        {
            return false;
        }

        // Free drawing skips the document's parent-child rules, so any non-null pair is allowed.
        if (m_freeDrawing)
        {
            return true;
        }

        return DocumentManager.ChildIsAllowedForParent(child, parent);
    }

    private Vector2D CheckSnappable(Vector2D worldPosition, Node node)
    {
        if (node is ISnappable mark)
        {
            // Only other satellites of the same snap type are considered; the list is materialized
            // before the loop.
            foreach (var s in AllSatellites.Where((s) =>
            {
                return s is ISnappable snapable
                       && snapable.Type == mark.Type && s.Id != node.Id;
            }).ToList())
            {
                var snapOffset = worldPosition - (s.Position + s.Parent.Position);
                var snapOffsetX = System.MathF.Abs(snapOffset.X);
                snapOffset = worldPosition - (s.Position + s.Parent.Position);
                var snapOffsetY = System.MathF.Abs(snapOffset.Y);
                // Within the snap distance on both axes the point jumps to that satellite, e.g.
                // width 8 at scale 2 gives 4 units; later matches can override earlier ones.
                if (snapOffsetX < s.Width / RenderScale &&
                    snapOffsetY < s.Width / RenderScale)
                {
                    worldPosition = s.Position + s.Parent.Position;
                }
            }
        }

        return worldPosition;
    }

    private (Node, Guid, bool) AddCopyOfTemplateToInsertPoint(
        NodePlacement insertPoint)
    {
        // The clone's cut flag decides whether the original nodes are moved out of the tree or new
        // ids are issued.
        var newNode = NodeTemplateToAdd.Clone(true);

        // We need to make sure that we load the node as it was before in case of a cut
        var IsCut = newNode.IsCut;

        List<Node> tempNodes = new List<Node>();
        if (!IsCut)
        {
            // Makes sure we add the nodes with new ids and hashes for every state
            foreach (var item in newNode.IterateDownInclusive)
            {
                // Nodes that already exist as loose nodes keep their ids and are removed from the
                // loose list; other nodes and their satellites get fresh ids.
                var oldNode = Document.FindLooseNode(item.Id, true);
                if (oldNode != null)
                {
                    tempNodes.Add(oldNode);
                }
                else
                {
                    item.Id = System.Guid.NewGuid();
                    foreach (var satelite in item.Satellites)
                    {
                        satelite.Id = System.Guid.NewGuid();
                    }
                }
            }
        }

        //Selects the newNode or a subnode of the newNode for use in further operatoins.
        var id = newNode.IterateDownInclusive.Last().Id;
        using (var actions = UndoEngineProvider.GetUndoEngine().BeginGroup())
        {
            List<Node> nodesToRemove = new List<Node>();
            if (IsCut)
            {
                nodesToRemove = FindCutNodes();
            }

            foreach (var item in tempNodes)
            {
                this.Document.RemoveLooseNode(item);
            }

            // The original cut nodes are removed only after the copy has been inserted, and the
            // IsCut flags are cleared in the same group.
            insertPoint.GetNode().AddChild(newNode, insertPoint.GetIndex(), insertPoint.IsEnabled());
            m_nodeThatShouldBeSelected = newNode;
            RemoveNodes(nodesToRemove);
            foreach (var node in newNode.IterateDownInclusive)
            {
                node.IsCut = false;
            }

            actions.Commit();
            return (newNode, id, IsCut);
        }
    }

    private void RootNode_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // Any property change on a root triggers a full relayout.
        AfterRootNodeChanged();
    }

    private void RootNode_NeedRefresh(object sender, EventArgs e)
    {
        // Only redraws; no layout is run.
        Refresh();
    }

    private void OnAfterCut()
    {
        if (AfterCut != null)
        {
            this.AfterCut(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A method to quickly make right clicking a satellite rotate it.
    /// Since other methods of rotating the node was rendered unviable by
    /// the change to this project, and this one is really simple we
    /// decided to support it until further notice.
    /// Some notes was made to make this more easily implementable on android
    /// in the future, in its current form it does not function on android.
    /// This breaks the planned input interface.
    /// </summary>
    private void HandleRotateSatelliteNode(Node clickedNode, IMouseButtons mouseButton)
    {
        // If this method should be used on android it needs a way to check if
        // it has been called before.
        if (mouseButton.RightButton && Mode == global::EditMode.Select && clickedNode != null && clickedNode is { IsSatellite: true })
        {
            // Each right-click adds 90 to Hoek; non-satellite right clicks never reach here
            // because OnMouseDown2 returns before calling OnMouseDown.
            clickedNode.Hoek = clickedNode.Hoek + 90;
        }
    }

    private void SetLastNodeAdded(Node node)
    {
		// The flag moves to the new node; the node must be non-null.
		if (_lastNodeAdded != null)
		{
			_lastNodeAdded.IsLastAdded = false;
		}

		_lastNodeAdded = node;
		_lastNodeAdded.IsLastAdded = true;
	}

    public ICommand PointerMovedCommand { get; }

    /// <summary>
    /// The zoom commands stay within these bounds.
    /// </summary>
    public int MinZoomLevel => 1;

    public int MaxZoomLevel => 11;

    public int DefaultZoomLevel => 5;

    public bool NeedsOpenPositioning
    {
        get => _needsOpenPositioning;
        set => _needsOpenPositioning = value;
    }

    public FindRequest PendingFindRequest => Volatile.Read(ref _pendingFindRequest);

    private void RetainFindRequest(FindRequest request)
    {
        Interlocked.Exchange(ref _pendingFindRequest, request);
        // The property name is fetched from ResourceStrings and used for the change notification.
        OnPropertyChanged(ResourceStrings.GetString(-1795096080));
    }

    private void ClearPendingFindRequest()
    {
        // Only the instance read here is cleared, so a request stored in between is kept.
        FindRequest pending = Volatile.Read(ref _pendingFindRequest);
        if (pending != null)
        {
            TryClearPendingFindRequest(pending);
        }
    }

    public bool TryClearPendingFindRequest(FindRequest request)
    {
        // Clears only if the given request is still pending; returns false without notifying when
        // another request has replaced it.
        if (Interlocked.CompareExchange(ref _pendingFindRequest, null, request) != request)
        {
            return false;
        }
        OnPropertyChanged(ResourceStrings.GetString(-1795096080));
        return true;
    }

    public double CanvasScale
    {
        get => RenderScale;
        set
        {
            // The value is compared after conversion to float, so doubles that round to the same
            // float do not raise a notification.
            if (RenderScale == (float)value) { return; }

            RenderScale = (float)value;
            OnPropertyChanged(ResourceStrings.GetString(-1795096169));
        }
    }

    public Node NodeForPropertyMenu
    {
        get => m_nodeForPropertyMenu;
        set
        {
            if (value == m_nodeForPropertyMenu) { return; }

            m_nodeForPropertyMenu = value;
            OnPropertyChanged(ResourceStrings.GetString(-1795106334));
        }
    }

    private void OnMouseDown2(Vector2D worldPos, IMouseButtons mouseButton)
    {
        Node clickedNode = FindNodeAtPoint(new Vector2D(worldPos.X, worldPos.Y));
        // Right-clicking a non-satellite opens its property menu and selects it in Select mode;
        // the rest of the press handling is skipped.
        if (mouseButton.RightButton && clickedNode != null && !clickedNode.IsSatellite)
        {
            if (Mode == global::EditMode.Select)
            {
                HandleRightMouseButtonDown(clickedNode);
            }
            NodeForPropertyMenu = clickedNode;
            return;
        }

        // Any other press closes the property menu before normal press handling.
        NodeForPropertyMenu = null;
        OnMouseDown(worldPos, mouseButton);
    }
}
