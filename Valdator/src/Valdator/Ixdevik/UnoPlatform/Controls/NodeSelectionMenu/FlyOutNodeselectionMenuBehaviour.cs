/*
 * Drives a tabbed node-picker menu made of category tabs, rows of node sets and a flyout that
 * lists the nodes of one set. The view reports pointer events through FillFlyOutNodesFor,
 * CloseFlyOut and the hover methods, and two dispatcher timers delay opening by 500 ms and closing
 * by 900 ms so that brief pointer passes do not make the flyout flicker. Taps go through
 * SetSelectedCategory, SetSelectedNodeSet and SetSelectedNode; each one re-syncs CategorySets with
 * the selected category, refreshes row visuals and raises PropertyChanged for the view. On the
 * favorites tab, the drag methods keep a DragItem plus before/after indicator ids, and on drop
 * they ask the toolbox bindable to move, split, merge or reorder, then reselect the dragged node.
 */
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Visibility = Microsoft.UI.Xaml.Visibility;
using Brush = Microsoft.UI.Xaml.Media.Brush;

namespace Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu;
/// <summary>
/// Holds all menu selection, hover, flyout and drag state for one menu view and exposes it both as
/// bindable properties and as the selection hierarchy the row items read when they refresh.
/// </summary>
internal class FlyOutNodeselectionMenuBehaviour : INotifyPropertyChanged, INodeMenuCurrentSelectionHierarchy, IFlyOutNodeselectionMenuBindeable
{
    /// <summary>
    /// Dwell time the pointer must stay on a set row before a closed flyout opens for it.
    /// </summary>
    private const int FlyoutOpeningDelayMs = 500;
    /// <summary>
    /// Grace period after a close request, so the pointer can cross from a set row into the flyout
    /// without it collapsing.
    /// </summary>
    private const int FlyoutClosingTimesoutMs = 900;
    /// <summary>
    /// A favorites tab may hold at most this many groups; a drag that would split off an eleventh
    /// group is refused.
    /// </summary>
    private const int MaxFavoriteGroupCount = 10;
    /// <summary>
    /// A favorites group may hold at most this many nodes; merges into a full group are refused.
    /// </summary>
    private const int MaxFavoriteGroupSize = 10;

    /// <summary>
    /// Both timers are created lazily on first use and then reused; Stop followed by Start restarts
    /// their countdown.
    /// </summary>
    private Microsoft.UI.Xaml.DispatcherTimer? m_closeTimer;
    private Microsoft.UI.Xaml.DispatcherTimer? m_openTimer;
    /// <summary>
    /// Set id the open timer will show when it ticks; null when no open is pending.
    /// </summary>
    private string? m_pendingFlyOutNodeSetId;

    /// <summary>
    /// Provides the public property keys the color scheme needs to be changed, while supporting the same property names
    /// as the <see cref="IFlyOutNodeselectionMenuBindeable"/> interface they are bound against.
    /// </summary>
    private readonly Dictionary<string, string> ColorSchemePropertyMap = new()
    {
        { nameof(Background), nameof(Background) },
        { nameof(NodeSetBackground), nameof(NodeSetBackground) },
        { nameof(FlyoutBackground), nameof(FlyoutBackground) },
        { nameof(SeparatorBrush), nameof(SeparatorBrush) },
        { nameof(RailBackground), nameof(RailBackground) },
        { nameof(RailEdgeBrush), nameof(RailEdgeBrush) },
        { nameof(TabEdgeThickness), nameof(TabEdgeThickness) },
    };

    /// <summary>
    /// Source of all brush properties below; its change events are forwarded as this object's own
    /// PropertyChanged.
    /// </summary>
    private NodeSelectionColorScheme m_colorScheme;

    /// <summary>
    /// Id of the set whose nodes the flyout currently shows; cleared when the flyout collapses.
    /// </summary>
    private string? m_currentHoveredNodeSetId;
    /// <summary>
    /// Id of whatever tab, set row or node is under the pointer, used only for hover visuals.
    /// </summary>
    private string? m_hoveredElementId;

    /// <summary>
    /// Current selection chain from tab to set to node; each level is looked up within the level
    /// above it.
    /// </summary>
    private UnoNodeMenuCategory? m_selectedCategory;
    private UnoNodeMenuNodeSet? m_selectedNodeSet;
    private UnoNodeMenuNode? m_selectedNode;

    /// <summary>
    /// Model set behind the flyout content, kept so that the flyout can be rebuilt after the
    /// favorites list is recreated.
    /// </summary>
    private NodeSet? m_flyOutNodeSet;

    // Drag and drop state (favorites tab only)
    private DragItem? m_draggedItem;

    // Drop-target indicators: either the set pair or the node pair is set at a time,
    // or all four are cleared.
    private string? m_dropBeforeSetId;
    private string? m_dropAfterSetId;
    private string? m_dropBeforeNodeId;
    private string? m_dropAfterNodeId;

    // IFlyOutNodeselectionMenuBindeable
    public event PropertyChangedEventHandler? PropertyChanged;

    public FlyOutNodeselectionMenuBehaviour(NodeSelectionColorScheme colorScheme)
    {
        m_colorScheme = colorScheme;

        // Only the mapped color names are re-raised; other scheme changes are ignored. Since keys
        // and values are equal, the view sees the same property name the scheme raised.
        m_colorScheme.PropertyChanged += (sender, e) =>
        {
            if (!ColorSchemePropertyMap.ContainsKey(e.PropertyName))
            {
                return;
            }
            OnPropertyChanged(ColorSchemePropertyMap[e.PropertyName]);
        };
    }

    /// <summary>
    /// The setter detaches both handlers from the old bindable before attaching to the new one, so
    /// swapping or reassigning the same instance never leaves duplicate subscriptions.
    /// </summary>
    public IEendraadschemaToolboxBindeable? ToolboxBindeable
    {
        get => m_toolboxBindeable;
        set
        {
            (m_toolboxBindeable as INotifyPropertyChanged)?.PropertyChanged -= OnToolboxPropertyChanged;
            if (m_toolboxBindeable != null)
            {
                m_toolboxBindeable.FavoritesChanged -= OnFavoritesChanged;
            }
            m_toolboxBindeable = value;
            (m_toolboxBindeable as INotifyPropertyChanged)?.PropertyChanged += OnToolboxPropertyChanged;
            if (m_toolboxBindeable != null)
            {
                m_toolboxBindeable.FavoritesChanged += OnFavoritesChanged;
            }
        }
    }

    // INodeMenuCurrentSelectionHierarchy
    public string? SelectedCategoryId => m_selectedCategory?.CategoryId;
    public string? SelectedNodeSetId => m_selectedNodeSet?.SetId;
    public string? CurrentHoveredNodeSetId => m_currentHoveredNodeSetId;
    public string? SelectedNodeId => m_selectedNode?.Id;
    public ToolboxNode? SelectedNode => m_selectedNode?.Node;
    // True while the Favorites tab is selected; drag/drop support only exists there.
    public bool IsFavoritesTabActive => m_selectedCategory?.IsFavoritesCategory == true;

    // Drag state exposed to the visuals for indicators.
    public bool IsDragActive => m_draggedItem != null;
    // Whether the previewed drop would be refused because the target group is full.
    public bool IsDropRefused { get; private set; }
    public string? HoveredElementId => m_hoveredElementId;
    public string? DropBeforeSetId => m_dropBeforeSetId;
    public string? DropAfterSetId => m_dropAfterSetId;
    public string? DropBeforeNodeId => m_dropBeforeNodeId;
    public string? DropAfterNodeId => m_dropAfterNodeId;

    // Drag state for the view
    public DragItem? CurrentDragItem => m_draggedItem;

    // IFlyOutNodeselectionMenuBindeable
    // Colors    
    public Brush? Background => m_colorScheme.Background;
    public Brush? NodeSetBackground => m_colorScheme.NodeSetBackground;
    public Brush? FlyoutBackground => m_colorScheme.FlyoutBackground;
    public Brush? SeparatorBrush => m_colorScheme.SeparatorBrush;
    public Brush? RailBackground => m_colorScheme.RailBackground;
    public Brush? RailEdgeBrush => m_colorScheme.RailEdgeBrush;
    public double TabEdgeThickness => m_colorScheme.TabEdgeThickness;

    private Visibility m_flyOutVisibility = Visibility.Collapsed;
    public Visibility FlyOutVisibility
    {
        get => m_flyOutVisibility;
        private set
        {
            m_flyOutVisibility = value;
            OnPropertyChanged(nameof(FlyOutVisibility));
        }
    }
    private ICommand? m_importSymbolCommand;
    public ICommand? ImportSymbolCommand
    {
        get => m_importSymbolCommand;
        set
        {
            m_importSymbolCommand = value;
            OnPropertyChanged(nameof(ImportSymbolCommand));
            OnPropertyChanged(nameof(ImportSymbolVisibility));
        }
    }
    private string? m_importSymbolText;
    public string? ImportSymbolText
    {
        get => m_importSymbolText;
        set
        {
            m_importSymbolText = value;
            OnPropertyChanged(nameof(ImportSymbolText));
        }
    }
    /// <summary>
    /// Depends on both the tab and the command, so it is re-raised by the ImportSymbolCommand
    /// setter and whenever the selected category changes.
    /// </summary>
    public Visibility ImportSymbolVisibility => IsFavoritesTabActive && ImportSymbolCommand != null ?
        Visibility.Visible : Visibility.Collapsed;
    /// <summary>
    /// LooseNodeVisibilty and CategorySetListVisibility are complementary: the loose-nodes tab
    /// shows one panel, every other tab (or no tab) shows the other.
    /// </summary>
    public Visibility LooseNodeVisibilty => m_selectedCategory?.IsLooseNodesCategory == true ?
        Visibility.Visible : Visibility.Collapsed;
    public Visibility CategorySetListVisibility => m_selectedCategory?.IsLooseNodesCategory == true ?
        Visibility.Collapsed : Visibility.Visible;
    private List<UnoNodeMenuCategory>? m_categories;
    public List<UnoNodeMenuCategory>? Categories
    {
        get => m_categories;
        set
        {
            m_categories = value;
            OnPropertyChanged(nameof(Categories));
        }
    }
    private List<UnoNodeMenuNodeSet>? m_categorySets;
    public List<UnoNodeMenuNodeSet>? CategorySets
    {
        get => m_categorySets;
        set
        {
            m_categorySets = value;
            OnPropertyChanged(nameof(CategorySets));
        }
    }
    private List<UnoNodeMenuNode>? m_flyOutNodes;
    public List<UnoNodeMenuNode>? FlyOutNodes
    {
        get => m_flyOutNodes;
        set
        {
            m_flyOutNodes = value;
            OnPropertyChanged(nameof(FlyOutNodes));
        }
    }

    // IFlyOutNodeselectionMenuBindeable
    public enum EventSource
    {
        Unknown,
        FlyOutView,
        FlyOutShowButton
    }

    /// <summary>
    /// Entry point for pointer-enter events. Entering the flyout itself only cancels a pending
    /// close. Entering a set row switches an open flyout immediately, opens at once during a drag,
    /// and otherwise starts the 500 ms dwell timer.
    /// </summary>
    public void FillFlyOutNodesFor(EventSource evenSource, string setId)
    {
        if (evenSource == EventSource.FlyOutView)
        {
            // Pointer reached the expanded flyout - cancel a pending close.
            KeepFlyOutOpen();
            return;
        }
        if (evenSource == EventSource.Unknown)
        {
            return;
        }

        // Pointer is on the main menu row: keep the flyout alive, compare hover.
        KeepFlyOutOpen();
        // While the flyout is already visible, moving between rows swaps its content without
        // waiting, so browsing neighbouring sets stays responsive.
        if (FlyOutVisibility == Visibility.Visible)
        {
            OpenFlyOutFor(setId);
        }
        else if (IsDragActive)
        {
            // A drag never waits - the flyout would cover the menu row either way.
            CancelPendingFlyOutOpen();
            OpenFlyOutFor(setId);
        }
        else
        {
            ScheduleFlyOutOpen(setId);
        }
    }

    public void KeepFlyOutOpen()
    {
        m_closeTimer?.Stop();
    }

    /// <summary>
    /// Also cancels any pending open, so a row entered and left within 500 ms never shows its
    /// flyout. Non-immediate closes only (re)start the 900 ms timer, and KeepFlyOutOpen can still
    /// cancel that.
    /// </summary>
    public void CloseFlyOut(bool immediate = false)
    {
        CancelPendingFlyOutOpen();
        if (IsDragActive)
        {
            // Never collapse the node row under an active drag.
            return;
        }
        if (immediate)
        {
            m_closeTimer?.Stop();
            CollapseFlyOut();
            return;
        }
        EnsureCloseTimer();
        // Stopping before starting makes each repeated close request restart the full 900 ms
        // countdown instead of keeping the earlier deadline.
        m_closeTimer!.Stop();
        m_closeTimer!.Start();
    }

    // Opens the flyout once the pointer has dwelled 0.5 s in a different node set.
    private void ScheduleFlyOutOpen(string setId)
    {
        // Repeated enter events for the same pending set must not restart the dwell; otherwise
        // small pointer moves within a row would keep postponing the open. After a tick the
        // pending id is null again, so the same set can be scheduled anew.
        if (m_openTimer != null && m_pendingFlyOutNodeSetId == setId)
        {
            return;
        }
        EnsureOpenTimer();
        m_openTimer!.Stop();
        m_pendingFlyOutNodeSetId = setId;
        m_openTimer.Start();
    }

    private void EnsureOpenTimer()
    {
        if (m_openTimer != null)
        {
            return;
        }
        m_openTimer = new Microsoft.UI.Xaml.DispatcherTimer
        {
            Interval = TimeSpan.FromMilliseconds(FlyoutOpeningDelayMs)
        };
        m_openTimer.Tick += (_, _) =>
        {
            m_openTimer!.Stop();
            var setId = m_pendingFlyOutNodeSetId;
            m_pendingFlyOutNodeSetId = null;
            // The open is dropped if the flyout became visible by another path in the meantime,
            // for example a drag or an already open flyout that switched sets.
            if (setId == null || FlyOutVisibility != Visibility.Collapsed)
            {
                return;
            }
            OpenFlyOutFor(setId);
        };
    }

    private void CancelPendingFlyOutOpen()
    {
        m_openTimer?.Stop();
        m_pendingFlyOutNodeSetId = null;
    }

    /// <summary>
    /// Content and row visuals are rebuilt only when the target set differs from the shown one; the
    /// visibility is set either way, which reopens a collapsed flyout for the same set.
    /// </summary>
    private void OpenFlyOutFor(string setId)
    {
        if (setId != m_currentHoveredNodeSetId)
        {
            m_currentHoveredNodeSetId = setId;
            foreach (var set in CategorySets!)
            {
                set.RefreshVisuals();
            }
            // FlyOut is opened from the Set row
            if (m_selectedCategory != null)
            {
                // The set is looked up in the selected tab's own list; when no set matches,
                // FlyOutNodes and m_flyOutNodeSet become null while the flyout is still made
                // visible.
                var selectedSet = m_selectedCategory.NodeSets.FirstOrDefault(s => s.SetId == setId);
                FlyOutNodes = selectedSet?.Nodes;
                m_flyOutNodeSet = selectedSet?.NodeSet;
            }
        }
        FlyOutVisibility = Visibility.Visible;
    }

    private void EnsureCloseTimer()
    {
        if (m_closeTimer != null)
        {
            return;
        }
        m_closeTimer = new Microsoft.UI.Xaml.DispatcherTimer
        {
            Interval = TimeSpan.FromMilliseconds(FlyoutClosingTimesoutMs)
        };
        m_closeTimer.Tick += (_, _) =>
        {
            m_closeTimer.Stop();
            CollapseFlyOut();
        };
    }

    /// <summary>
    /// Cancels a pending open first, so a tick that is already queued cannot reopen the flyout
    /// right after it collapsed.
    /// </summary>
    private void CollapseFlyOut()
    {
        CancelPendingFlyOutOpen();
        if (FlyOutVisibility == Visibility.Visible)
        {
            FlyOutVisibility = Visibility.Collapsed;
            // Clearing the hovered id lets the next hover of the same set rebuild its content in
            // OpenFlyOutFor.
            m_currentHoveredNodeSetId = null;
            foreach (var set in CategorySets!)
            {
                set.RefreshVisuals();
            }
        }
    }
    /// <summary>
    /// Ignores ids not among the tabs. After switching, the first set of the new tab is selected
    /// right away, which in turn selects that set's active node.
    /// </summary>
    public void CategoryListItemTapped(string? categoryId)
    {
        if (categoryId == null || Categories == null ||
            !Categories.Any(c => c.CategoryId == categoryId))
        {
            return;
        }
        SetSelectedCategory(categoryId);
        // SetSelectedCategory can return without switching, so the set selection below only runs
        // when the requested tab really became selected.
        if (m_selectedCategory?.CategoryId != categoryId)
        {
            return;
        }
        // Switch to the first Set in the new tab and select it immediately, so a row is
        // selected with the tab instead of requiring a second tap on a set.
        CategorySetListItemTapped(CategorySets?.FirstOrDefault()?.SetId);
    }

    /// <summary>
    /// Selecting a set row selects the node stored as that set's active variant, not its first
    /// node; when no node matches ActiveNodeId, the set stays selected and the flyout stays as it
    /// is.
    /// </summary>
    public void CategorySetListItemTapped(string? categorySetId)
    {
        if (m_selectedCategory == null || categorySetId == null)
        {
            return;
        }
        // Select the Set
        SetSelectedNodeSet(categorySetId);

        // Once the Set is selected, select its active Node and close the flyout.
        if (m_selectedNodeSet?.SetId is { } currentSetId && currentSetId == categorySetId)
        {
            // Select the previous active Node
            var newSelectedNode = m_selectedNodeSet.Nodes?.FirstOrDefault(n => n.Id == m_selectedNodeSet.ActiveNodeId);
            if (newSelectedNode is null)
            {
                return;
            }
            SetSelectedNode(m_selectedNodeSet.SetId, newSelectedNode.Id);

            // Close the FlyOut
            CloseFlyOut(true);
        }
    }

    /// <summary>
    /// Nodes tapped in the flyout belong to the hovered set, not to the selected one, so that set
    /// is selected first and the node is then made its active variant.
    /// </summary>
    public void SetNodeListItemTapped(string? nodeIdInFlyOut)
    {
        if (m_selectedCategory == null || m_currentHoveredNodeSetId == null ||
            nodeIdInFlyOut == null)
        {
            return;
        }
        // Select the Set under the FlyOut
        SetSelectedNodeSet(m_currentHoveredNodeSetId);

        // SetSelectedNodeSet ignores unknown ids, so validate against the active set
        // rather than the target set.
        if (m_selectedNodeSet?.SetId != m_currentHoveredNodeSetId ||
            m_selectedNodeSet.Nodes?.Any(n => n.Id == nodeIdInFlyOut) != true)
        {
            return;
        }

        // Select the tapped Node and make it the active variant in its set
        SetSelectedNode(m_currentHoveredNodeSetId, nodeIdInFlyOut);

        // Close the FlyOut
        CloseFlyOut(true);
    }

    /// <summary>
    /// Selects a tab by position and then its first set and node. An index at or past the end falls
    /// back to the last tab, for example index 5 with three tabs selects Categories[2].
    /// </summary>
    public void SetSelectedCategoryAndSelectFirstNode(int categoryIndex)
    {
        if (Categories == null || Categories.Count == 0)
        {
            return;
        }

        UnoNodeMenuCategory? categoryMenu = Categories.Last();
        if (Categories.Count > categoryIndex)
        {
            categoryMenu = Categories[categoryIndex];
        }
        SetSelectedCategory(categoryMenu);
        // When the tab has no sets, or its first set has no nodes, only the tab changes and the
        // previous set and node selection stay.
        var firstNodeSet = m_selectedCategory!.NodeSets.FirstOrDefault();
        var firstNode = firstNodeSet?.Nodes.FirstOrDefault();
        if (firstNode != null)
        {
            SetSelectedNodeSet(firstNodeSet!.SetId);
            SetSelectedNode(firstNodeSet.SetId, firstNode.Id);
        }
    }
    public void SetSelectedCategory(UnoNodeMenuCategory? category)
    {
        SetSelectedCategory(category?.CategoryId);
    }
    /// <summary>
    /// Selects a model node from outside the menu. Passing null picks the first node of the first
    /// set of the current tab. Otherwise every tab is searched in order and the first set holding a
    /// node with that id wins. In both cases the set's active variant is left unchanged.
    /// </summary>
    public void SetSelectedNode(Model.Node? node)
    {
        if (node is null)
        {
            // Clear current node symbol, just set first Node from first Node set from first/previous Category
            var newNodeSets = m_selectedCategory?.NodeSets;
            // Rebinding only when the list instance differs avoids a PropertyChanged that would
            // rebuild the set rows for nothing.
            if (!ReferenceEquals(CategorySets, newNodeSets))
            {
                CategorySets = newNodeSets;
            }
            var newNodeSet = newNodeSets?.FirstOrDefault();
            var newNode = newNodeSet?.Nodes?.FirstOrDefault();
            if (newNode is not null)
            {
                SetSelectedNodeSet(newNodeSet!.SetId);
                SetSelectedNode(newNodeSet.SetId, newNode.Id, false);
            }
            // else nothing to choose
            return;
        }

        if (Categories == null)
        {
            return;
        }

        // search node in Categories
        foreach (var indexedCategoryMenu in Categories.Select((item, index) => (item, index)))
        {
            foreach (var nodeSetMenu in indexedCategoryMenu.item.NodeSets)
            {
                // Matches on the model node id nested two levels inside the menu node, because the
                // menu node's own Id is a separate menu-level id.
                var nodeMenu = nodeSetMenu.Nodes.FirstOrDefault(n => n.Node.Node.Id == node.Id);
                if (nodeMenu is not null)
                {
                    var categoryMenu = Categories[indexedCategoryMenu.index];
                    SetSelectedCategory(categoryMenu.CategoryId);
                    SetSelectedNodeSet(nodeSetMenu.SetId);
                    // Exchange active variant symbol
                    SetSelectedNode(nodeSetMenu.SetId, nodeMenu.Id, false);
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Tabs are matched by id and then compared by reference; nothing happens when both the tab and
    /// its set list are unchanged. A real switch raises the tab-dependent properties and pushes the
    /// new index to the toolbox bindable.
    /// </summary>
    private void SetSelectedCategory(string? categoryId)
    {
        if (Categories == null || categoryId == null)
        {
            return;
        }

        var newCategory = Categories.FirstOrDefault(c => c.CategoryId == categoryId);
        if (newCategory == null)
        {
            return;
        }

        // A pending open refers to a set row of the old tab, so it is dropped before the rows are
        // swapped.
        CancelPendingFlyOutOpen();

        var newCategorySets = newCategory.NodeSets;
        var categoryChanged = newCategory != m_selectedCategory;
        // The tab can stay the same while its NodeSets returns a new list, for example after
        // favorites were rebuilt; that case still rebinds CategorySets.
        var setsChanged = !ReferenceEquals(newCategorySets, CategorySets);
        if (!categoryChanged && !setsChanged)
        {
            return;
        }

        m_selectedCategory = newCategory;

        // Every tab is refreshed, not only the old and new ones, so that no tab keeps a stale
        // selected look.
        foreach (var category in Categories)
        {
            category.RefreshVisuals();
        }

        CategorySets = newCategorySets;
        if (categoryChanged)
        {
            OnPropertyChanged(nameof(SelectedCategoryId));
            OnPropertyChanged(nameof(IsFavoritesTabActive));
            OnPropertyChanged(nameof(LooseNodeVisibilty));
            OnPropertyChanged(nameof(CategorySetListVisibility));
            OnPropertyChanged(nameof(ImportSymbolVisibility));
        }

        // inform viewmodel about selection change
        if (ToolboxBindeable != null && m_selectedCategory != null)
        {
            var newIndex = Categories.IndexOf(m_selectedCategory);
            // Writes back only when the index differs, so a tab change that came from the bindable
            // itself is not echoed back to it.
            if (newIndex >= 0 && ToolboxBindeable.SelectedTabIndex != newIndex)
            {
                ToolboxBindeable.SelectedTabIndex = newIndex;
                CategorySets = m_selectedCategory?.NodeSets;
            }
        }
    }

    /// <summary>
    /// Changes only the selected set; the node selection is left to SetSelectedNode. Unknown ids
    /// and re-selecting the current set return without refreshing anything.
    /// </summary>
    private void SetSelectedNodeSet(string? categorySetId)
    {
        if (m_selectedCategory == null || categorySetId == null)
        {
            return;
        }

        var newCategorySets = m_selectedCategory.NodeSets;
        if (!ReferenceEquals(newCategorySets, CategorySets))
        {
            CategorySets = newCategorySets;
        }

        var newNodeSet = CategorySets?.FirstOrDefault(c => c.SetId == categorySetId);

        if (newNodeSet is null)
        {
            return;
        }

        if (ReferenceEquals(newNodeSet, m_selectedNodeSet))
        {
            return;
        }

        m_selectedNodeSet = newNodeSet;

        foreach (var nodeSet in CategorySets!)
        {
            nodeSet.RefreshVisuals();
        }
    }
    /// <summary>
    /// Resolves the node inside the given set of the current tab. It returns without changes when
    /// the id equals the selected node's id. With makeActiveVariantInSet true the node also becomes
    /// the set's remembered variant, which later set-row taps reselect.
    /// </summary>
    private void SetSelectedNode(string? nodeSetId, string? nodeId, bool makeActiveVariantInSet = true)
    {
        if (m_selectedCategory == null || nodeSetId == null || nodeId == null)
        {
            return;
        }

        var newCategorySets = m_selectedCategory.NodeSets;
        if (!ReferenceEquals(newCategorySets, CategorySets))
        {
            CategorySets = newCategorySets;
        }
        var newNodeSet = CategorySets?.FirstOrDefault(c => c.SetId == nodeSetId);

        if (newNodeSet is null)
        {
            return;
        }

        var newNode = newNodeSet.Nodes?.FirstOrDefault(n => n.Id == nodeId);

        if (newNode is null)
        {
            return;
        }

        // Because of this check, re-tapping the selected node neither raises notifications nor
        // rewrites ActiveNodeId.
        if (newNode?.Id == m_selectedNode?.Id)
        {
            return;
        }

        if (makeActiveVariantInSet)
        {
            newNodeSet.ActiveNodeId = nodeId;
        }

        m_selectedNode = newNode;

        // Only the nodes of the containing set are refreshed; nodes of other sets keep their
        // visuals.
        foreach (var node in newNodeSet.Nodes!)
        {
            node.RefreshVisuals();
        }

        OnPropertyChanged(nameof(SelectedNodeId));
        OnPropertyChanged(nameof(SelectedNode));
    }

    /// <summary>
    /// Identical ids are ignored so that repeated move events do not refresh every list.
    /// </summary>
    public void SetHoveredElement(string? elementId)
    {
        if (m_hoveredElementId == elementId)
        {
            return;
        }
        m_hoveredElementId = elementId;
        RefreshHoverVisuals();
    }

    /// <summary>
    /// Clears the hover only if the element still is hovered. Rapid transitions between
    /// neighbouring elements can fire their pointer exits after the enters.
    /// </summary>
    public void ClearHoveredElement(string? elementId)
    {
        if (elementId == null || m_hoveredElementId != elementId)
        {
            return;
        }
        m_hoveredElementId = null;
        RefreshHoverVisuals();
    }

    /// <summary>
    /// A hovered id can belong to a tab, a set row or a flyout node, so all three lists are
    /// refreshed; lists that are null are skipped.
    /// </summary>
    private void RefreshHoverVisuals()
    {
        if (Categories != null)
        {
            foreach (var category in Categories)
            {
                category.RefreshVisuals();
            }
        }
        if (CategorySets != null)
        {
            foreach (var set in CategorySets)
            {
                set.RefreshVisuals();
            }
        }
        if (FlyOutNodes != null)
        {
            foreach (var node in FlyOutNodes)
            {
                node.RefreshVisuals();
            }
        }
    }

    /// <summary>
    /// Describes the item being dragged in the favorites: a whole set, or a single node of a set.
    /// </summary>
    public record DragItem(string NodeSetId, string? NodeId);

    /// <summary>
    /// Drags start only on the favorites tab and only for a set present in the current rows;
    /// otherwise m_draggedItem stays null and every later drag call does nothing.
    /// </summary>
    public void BeginNodeSetDrag(string? nodeSetId)
    {
        if (!IsFavoritesTabActive || nodeSetId == null ||
            CategorySets?.Any(s => s.SetId == nodeSetId) != true)
        {
            return;
        }
        m_draggedItem = new DragItem(nodeSetId, null);
        OnPropertyChanged(nameof(IsDragActive));
    }

    /// <summary>
    /// The source set id is stored with the node so that later checks can tell a reorder within
    /// that group from a move out of it.
    /// </summary>
    public void BeginNodeDrag(string? nodeId, string? fromSetId)
    {
        if (!IsFavoritesTabActive || nodeId == null || fromSetId == null ||
            CategorySets?.Any(s => s.SetId == fromSetId) != true)
        {
            return;
        }
        m_draggedItem = new DragItem(fromSetId, nodeId);
        OnPropertyChanged(nameof(IsDragActive));
    }

    /// <summary>
    /// Updates the drop indicators while dragging over a set row and returns whether a drop there is accepted.
    /// </summary>
    public bool OnDragMoved(string? targetSetId, bool isAboveHalf)
    {
        if (m_draggedItem == null || !IsFavoritesTabActive)
        {
            return false;
        }
        if (targetSetId == null || CategorySets?.Any(s => s.SetId == targetSetId) != true)
        {
            IsDropRefused = false;
            SetNodeSetDropIndicators(null, null);
            return false;
        }
        if (m_draggedItem.NodeId == null)
        {
            // A set dropped onto itself does not move.
            if (m_draggedItem.NodeSetId == targetSetId)
            {
                IsDropRefused = false;
                SetNodeSetDropIndicators(null, null);
                return false;
            }
        }
        else if (WouldSplitAddAGroup() && (CategorySets?.Count ?? 0) >= MaxFavoriteGroupCount)
        {
            // Splitting the node into a new group would exceed the group limit.
            IsDropRefused = true;
            SetNodeSetDropIndicators(null, null);
            return false;
        }
        IsDropRefused = false;
        if (isAboveHalf)
        {
            SetNodeSetDropIndicators(targetSetId, null);
        }
        else
        {
            SetNodeSetDropIndicators(null, targetSetId);
        }
        return true;
    }

    /// <summary>
    /// A group counts as full only for nodes coming from another group, and only when it already
    /// holds MaxFavoriteGroupSize nodes.
    /// </summary>
    private bool IsTargetGroupFull(string? targetSetId)
    {
        if (m_draggedItem == null || targetSetId == null)
        {
            return false;
        }
        var targetSet = CategorySets?.FirstOrDefault(s => s.SetId == targetSetId)?.NodeSet;
        if (targetSet == null)
        {
            return false;
        }
        var sourceSet = CategorySets?.FirstOrDefault(s => s.SetId == m_draggedItem.NodeSetId)?.NodeSet;
        if (sourceSet != null && ReferenceEquals(sourceSet, targetSet))
        {
            // Reordering within the same group never grows it.
            return false;
        }
        return targetSet.Nodes.Count >= MaxFavoriteGroupSize;
    }

    /// <summary>
    /// True only for node drags whose source group has more than one node; moving a group's only
    /// node leaves the group count unchanged.
    /// </summary>
    private bool WouldSplitAddAGroup()
    {
        if (m_draggedItem?.NodeId == null)
        {
            return false;
        }
        var sourceSet = CategorySets?.FirstOrDefault(s => s.SetId == m_draggedItem.NodeSetId)?.NodeSet;
        return (sourceSet?.Nodes.Count ?? 0) > 1;
    }

    /// <summary>
    /// Drop on a set row. A whole set is moved to the computed index; a single node is split into
    /// its own group there, after re-checking the group limit because the drop can arrive without a
    /// preceding accepted move.
    /// </summary>
    public void OnDrop(string? targetSetId, bool isAboveHalf)
    {
        if (m_draggedItem == null || ToolboxBindeable == null || !IsFavoritesTabActive)
        {
            return;
        }
        if (m_draggedItem.NodeId == null)
        {
            // Move a whole set
            var draggedSet = CategorySets?.FirstOrDefault(s => s.SetId == m_draggedItem.NodeSetId)?.NodeSet;
            if (draggedSet == null)
            {
                return;
            }
            var targetIndex = GetTargetIndexForNodeSet(targetSetId, isAboveHalf);
            ToolboxBindeable.MoveFavoriteNodeSet(draggedSet, targetIndex);
            // The drag is cleared before reselecting, since the drag state would otherwise still
            // be active during the selection updates that follow.
            CancelDrag();
            // Re-select the active Node
            var currentSelectedNode = ToolboxBindeable?.SelectedNode;
            if (currentSelectedNode != null)
            {
                SetSelectedNode(currentSelectedNode);
            }
            return;
        }

        // Split a node into its own set
        var draggedNode = FindNodeInCategory(m_draggedItem.NodeId);
        if (draggedNode == null)
        {
            return;
        }
        if (WouldSplitAddAGroup() && (CategorySets?.Count ?? 0) >= MaxFavoriteGroupCount)
        {
            CancelDrag();
            return;
        }
        // Example: rows [A, B, C] and a drop on the lower half of B gives index 2, so the new
        // group lands between B and C.
        var splitIndex = GetTargetIndexForNodeSet(targetSetId, isAboveHalf);
        ToolboxBindeable.SplitFavoriteNode(draggedNode, splitIndex);
        CancelDrag();
        // The split node becomes the selection in both the bindable and this menu.
        ToolboxBindeable.SelectedNode = draggedNode;
        SetSelectedNode(draggedNode);
    }

    /// <summary>
    /// Clears every drag-related piece of state, including both indicator pairs and the refused
    /// flag, and raises IsDragActive so that the view can end its drag visuals.
    /// </summary>
    public void CancelDrag()
    {
        m_draggedItem = null;
        IsDropRefused = false;
        SetNodeDropIndicators(null, null);
        SetNodeSetDropIndicators(null, null);
        OnPropertyChanged(nameof(IsDragActive));
    }

    /// <summary>
    /// Updates the drop indicators while dragging over a flyout node and returns whether a drop there is accepted.
    /// </summary>
    public bool OnDragOverFlyoutNode(string? targetNodeId, bool isAboveHalf)
    {
        if (m_draggedItem == null || !IsFavoritesTabActive)
        {
            return false;
        }
        if (targetNodeId == null || FlyOutNodes?.Any(n => n.Id == targetNodeId) != true)
        {
            IsDropRefused = false;
            SetNodeDropIndicators(null, null);
            return false;
        }
        var targetSetId = FlyOutNodes?.FirstOrDefault(n => n.Id == targetNodeId)?.ParentSetId;
        if (IsTargetGroupFull(targetSetId))
        {
            IsDropRefused = true;
            SetNodeDropIndicators(null, null);
            return false;
        }
        IsDropRefused = false;
        if (isAboveHalf)
        {
            SetNodeDropIndicators(targetNodeId, null);
        }
        else
        {
            SetNodeDropIndicators(null, targetNodeId);
        }
        return true;
    }

    public void ClearNodeDropIndicators()
    {
        SetNodeDropIndicators(null, null);
    }

    public void ClearDropIndicators()
    {
        IsDropRefused = false;
        SetNodeDropIndicators(null, null);
        SetNodeSetDropIndicators(null, null);
    }

    /// <summary>
    /// Drop on a flyout node. A dragged set contributes its active node, or its first node when
    /// none is active. Within the same group the node is reordered; into another group it is
    /// merged, unless that group is already full.
    /// </summary>
    public void OnDropOnFlyoutNode(string? targetNodeId, string? targetSetId, bool isAboveHalf)
    {
        if (m_draggedItem == null || ToolboxBindeable == null || !IsFavoritesTabActive)
        {
            return;
        }
        var draggedNode = m_draggedItem.NodeId != null ?
            FindNodeInCategory(m_draggedItem.NodeId) :
            FindActiveNodeInSet(m_draggedItem.NodeSetId);
        if (draggedNode == null)
        {
            return;
        }
        var targetSet = CategorySets?.FirstOrDefault(s => s.SetId == targetSetId)?.NodeSet;
        if (targetSet == null)
        {
            return;
        }
        var sourceSet = CategorySets?.FirstOrDefault(s => s.SetId == m_draggedItem.NodeSetId)?.NodeSet;
        var isSameSet = sourceSet != null && ReferenceEquals(sourceSet, targetSet);
        // The insertion index is computed against the target group as it is before the move.
        var insertionIndex = GetInsertionIndexForNode(targetNodeId, targetSetId, isAboveHalf);
        if (isSameSet)
        {
            ToolboxBindeable.ReorderFavoriteNode(draggedNode, targetSet, insertionIndex);
        }
        else
        {
            if (targetSet.Nodes.Count >= MaxFavoriteGroupSize)
            {
                CancelDrag();
                return;
            }
            ToolboxBindeable.MergeFavoriteNode(draggedNode, targetSet, insertionIndex);
        }
        CancelDrag();
        ToolboxBindeable.SelectedNode = draggedNode;
        SetSelectedNode(draggedNode);
    }

    /// <summary>
    /// Setting the set pair clears the node pair, which keeps the rule that at most one pair is
    /// active. Unchanged values raise nothing.
    /// </summary>
    private void SetNodeSetDropIndicators(string? beforeSetId, string? afterSetId)
    {
        if (m_dropBeforeSetId == beforeSetId && m_dropAfterSetId == afterSetId)
        {
            return;
        }
        m_dropBeforeSetId = beforeSetId;
        m_dropAfterSetId = afterSetId;
        m_dropBeforeNodeId = null;
        m_dropAfterNodeId = null;
        OnDropIndicatorsChanged();
    }

    /// <summary>
    /// Mirror of SetNodeSetDropIndicators: setting the node pair clears the set pair.
    /// </summary>
    private void SetNodeDropIndicators(string? beforeNodeId, string? afterNodeId)
    {
        if (m_dropBeforeNodeId == beforeNodeId && m_dropAfterNodeId == afterNodeId)
        {
            return;
        }
        m_dropBeforeNodeId = beforeNodeId;
        m_dropAfterNodeId = afterNodeId;
        m_dropBeforeSetId = null;
        m_dropAfterSetId = null;
        OnDropIndicatorsChanged();
    }

    /// <summary>
    /// All four ids are raised together because every setter can change both pairs.
    /// </summary>
    private void OnDropIndicatorsChanged()
    {
        OnPropertyChanged(nameof(DropBeforeSetId));
        OnPropertyChanged(nameof(DropAfterSetId));
        OnPropertyChanged(nameof(DropBeforeNodeId));
        OnPropertyChanged(nameof(DropAfterNodeId));
    }

    /// <summary>
    /// Converts a target row and side into a list index. Example: rows [A, B, C], target B and
    /// insertBefore false give 2; an unknown or null target appends at 3, and no rows at all gives
    /// 0.
    /// </summary>
    private int GetTargetIndexForNodeSet(string? targetSetId, bool insertBefore)
    {
        var sets = CategorySets;
        if (sets == null)
        {
            return 0;
        }
        var targetIndex = sets.FindIndex(s => s.SetId == targetSetId);
        if (targetIndex < 0)
        {
            return sets.Count;
        }
        return insertBefore ? targetIndex : targetIndex + 1;
    }

    /// <summary>
    /// Searches every set of the current tab and returns the model node of the first menu node with
    /// that id, or null.
    /// </summary>
    private Model.Node? FindNodeInCategory(string nodeId)
    {
        foreach (var set in CategorySets ?? Enumerable.Empty<UnoNodeMenuNodeSet>())
        {
            foreach (var node in set.Nodes)
            {
                if (node.Id == nodeId)
                {
                    return node.Node.Node;
                }
            }
        }
        return null;
    }
    private Model.Node? FindActiveNodeInSet(string setId)
    {
        var set = CategorySets?.FirstOrDefault(s => s.SetId == setId);
        if (set == null)
        {
            return null;
        }
        // Falls back to the first node when the set's ActiveNodeId matches none of its nodes.
        var node = set.Nodes.FirstOrDefault(n => n.Id == set.ActiveNodeId) ?? set.Nodes.FirstOrDefault();
        return node?.Node.Node;
    }

    /// <summary>
    /// Returns the insertion index in the target node set, before or after the target node.
    /// </summary>
    private int GetInsertionIndexForNode(string? targetNodeId, string? targetSetId, bool insertBefore)
    {
        var targetSet = CategorySets?.FirstOrDefault(s => s.SetId == targetSetId);
        if (targetSet == null)
        {
            return 0;
        }
        var targetIndex = targetSet.Nodes.FindIndex(n => n.Id == targetNodeId);
        if (targetIndex < 0)
        {
            return targetSet.Nodes.Count;
        }
        return insertBefore ? targetIndex : targetIndex + 1;
    }

    /// <summary>
    /// The set rows are rebuilt first, because RefreshFlyOutNodes looks up its model set in the new
    /// CategorySets.
    /// </summary>
    private void RefreshFavoritesView()
    {
        RefreshCategorySets();
        RefreshFlyOutNodes();
    }

    /// <summary>
    /// After a rebuild the flyout is matched to the new rows by its model set instance, because set
    /// ids may have changed. If that model set no longer exists, the flyout content is cleared and
    /// the flyout collapses.
    /// </summary>
    private void RefreshFlyOutNodes()
    {
        if (m_flyOutNodeSet == null)
        {
            return;
        }
        // m_flyOutNodeSet still maps to the model set from which the flyout came
        // Rebuild the flyout nodes from that model set
        var remainingSet = CategorySets?.FirstOrDefault(s => ReferenceEquals(s.NodeSet, m_flyOutNodeSet));
        if (remainingSet == null)
        {
            // Model set gone, close consistently and release any leftover hover id
            m_flyOutNodeSet = null;
            FlyOutNodes = null;
            m_currentHoveredNodeSetId = null;
            FlyOutVisibility = Visibility.Collapsed;
            return;
        }
        FlyOutNodes = remainingSet.Nodes;
        // The hovered id is updated to the rebuilt row's id so that the row highlight and later
        // flyout taps stay consistent.
        m_currentHoveredNodeSetId = remainingSet.SetId;
    }

    /// <summary>
    /// Invalidates the selected category's node sets and rebinds CategorySets to whatever NodeSets
    /// then returns.
    /// </summary>
    private void RefreshCategorySets()
    {
        // Rebuild the Categorysets
        m_selectedCategory?.InvalidateNodeSets();
        CategorySets = m_selectedCategory?.NodeSets;
    }

    // Property change handlers
    private void OnToolboxPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
    }

    /// <summary>
    /// Favorites changes are applied only while their tab is shown; afterwards the toolbox's
    /// selected node is reselected, because the rebuilt rows hold new menu items.
    /// </summary>
    private void OnFavoritesChanged(object? sender, EventArgs e)
    {
        // Favorites changed, refresh if in Favorites mode
        if (IsFavoritesTabActive)
        {
            RefreshFavoritesView();
            // Re-select the active Node
            var currentSelectedNode = ToolboxBindeable?.SelectedNode;
            if (currentSelectedNode != null)
            {
                SetSelectedNode(currentSelectedNode);
            }
        }
    }

    private void OnPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Backing field of ToolboxBindeable; change it only through that setter so that the event
    /// subscriptions stay paired.
    /// </summary>
    private IEendraadschemaToolboxBindeable? m_toolboxBindeable;
}
