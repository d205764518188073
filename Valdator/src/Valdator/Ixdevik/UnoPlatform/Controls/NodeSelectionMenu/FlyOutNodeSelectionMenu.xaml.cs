/*
 * Hosts a category rail, a list of node sets and a fly-out column of nodes, and hands nearly all
 * state to one FlyOutNodeselectionMenuBehaviour. Dependency properties set by the host (items,
 * category index, selected node, toolbox, import command and text) are pushed into that behaviour
 * from their change callbacks. The behaviour's PropertyChanged events flow back to widen or
 * collapse the fly-out column and to mirror the selected node, with a flag so the mirrored value
 * isn't sent back. Pointer and tap handlers pass each element's Tag string to the behaviour. On
 * the favorites tab a press records a candidate drag gesture in the m_gesture fields.
 */
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.Input;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Windows.Foundation;
using Windows.System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media.Imaging;
using System.Runtime.InteropServices;

namespace Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu
{
    public sealed partial class FlyOutNodeSelectionMenu : UserControl
    {
        /// <summary>
        /// True only while the behaviour's selected node is copied into SelectedNode;
        /// OnSelectedNodeChanged returns early while it is set, so the value is not pushed back
        /// into the behaviour that just raised it.
        /// </summary>
        private bool m_isSyncingSelectionFromBehaviour;
        /// <summary>
        /// Set in OnLoaded and cleared in OnUnloaded; while it is null the drag captions use their
        /// built-in English text.
        /// </summary>
        private ITextStore? m_resourceStore;
        private const double DragPromotionThreshold = 4.0;
        /// <summary>
        /// Pointer id of the press that started the candidate gesture; null until
        /// BeginCandidateGesture records a press.
        /// </summary>
        private uint? m_gesturePointerId;
        /// <summary>
        /// Press position relative to Container, taken when the gesture begins.
        /// </summary>
        private Point m_gestureOrigin;
        private string? m_gestureSourceSetId;
        /// <summary>
        /// Null when a whole set row was pressed, and the node's id when a node in the fly-out was
        /// pressed.
        /// </summary>
        private string? m_gestureSourceNodeId;
        private BitmapImage? m_gesturePreviewImage;
        private double m_gesturePreviewHeight;
        /// <summary>
        /// Reset to false on each new press; Escape cancels the gesture only while this is true.
        /// </summary>
        private bool m_isDragPromoted;
        /// <summary>
        /// Swallows exactly one following node or set tap through ConsumeSuppressedTap; each press
        /// on a set row or fly-out node clears it first, so a stale value can't eat an ordinary
        /// tap.
        /// </summary>
        private bool m_suppressNextTap;
        /// <summary>
        /// The drop-target fields are wiped by ClearResolvedTarget at each gesture start, so a new
        /// press never begins with the previous gesture's target.
        /// </summary>
        private DropTargetKind m_targetKind;
        private string? m_targetSetId;
        private string? m_targetNodeId;
        private bool m_targetIsAboveHalf;

        /// <summary>
        /// Defaults to false; the setter is private and is only called from the behaviour's
        /// FlyOutVisibility handler in the constructor.
        /// </summary>
        public static readonly DependencyProperty IsFlyOutOpenProperty =
            DependencyProperty.Register(
                nameof(IsFlyOutOpen),
                typeof(bool),
                typeof(FlyOutNodeSelectionMenu),
                new PropertyMetadata(false));

        /// <summary>
        /// Typed as object, but the callback only acts on an IEnumerable&lt;ToolboxCategory&gt;;
        /// any other value leaves the current categories in place.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            nameof(ItemsSource),
            typeof(object),
            typeof(FlyOutNodeSelectionMenu),
            new PropertyMetadata(null, OnItemsSourceChanged));

        /// <summary>
        /// The default of 0 makes the first category the selected one, and each change also selects
        /// that category's first node.
        /// </summary>
        public static readonly DependencyProperty SelectedCategoryIndexProperty = DependencyProperty.Register(
            nameof(SelectedCategoryIndex),
            typeof(int),
            typeof(FlyOutNodeSelectionMenu),
            new PropertyMetadata(0, OnSelectedCategoryIndexChanged));

        public static readonly DependencyProperty SelectedNodeProperty = DependencyProperty.Register(
            nameof(SelectedNode),
            typeof(Node),
            typeof(FlyOutNodeSelectionMenu),
            new PropertyMetadata(null, OnSelectedNodeChanged));

        /// <summary>
        /// Has no change callback and is not forwarded to the behaviour; it only stores the bound
        /// value.
        /// </summary>
        public static readonly DependencyProperty LooseNodeSelectorProperty = DependencyProperty.Register(
            nameof(LooseNodeSelector),
            typeof(ILooseNodeSelectorBindeable),
            typeof(FlyOutNodeSelectionMenu),
            new PropertyMetadata(null));

        public static readonly DependencyProperty ToolboxBindeableProperty = DependencyProperty.Register(
            nameof(ToolboxBindeable),
            typeof(IEendraadschemaToolboxBindeable),
            typeof(FlyOutNodeSelectionMenu),
            new PropertyMetadata(null, OnToolboxBindeableChanged));

        /// <summary>
        /// Created once in the constructor and shared with every UnoNodeMenuCategory built,
        /// together with ColorScheme.
        /// </summary>
        private FlyOutNodeselectionMenuBehaviour Behaviour { get; }
        private NodeSelectionColorScheme ColorScheme { get; }

        /// <summary>
        /// Initializes a new instance of the FlyOutNodeSelectionMenu class.
        /// </summary>
        public FlyOutNodeSelectionMenu()
        {
            // The resources are filled before InitializeComponent so that resource lookups made
            // while the markup loads can find them. With the static sizes, the tab column is 60
            // and the node column is 226 + 24 = 250.
            Resources["CategoriesTabWidthGridLength"] = new GridLength(CategoriesTabWidth);
            Resources["CategoriesTabHeightGridLength"] = new GridLength(CategoriesTabHeight);
            Resources[nameof(FlyoutExpandButtonWidth)] = FlyoutExpandButtonWidth;
            Resources["CategoriesNodeColumWidth"] = CategoriesNodeColumnWidth;
            // The rail column and the tab template read these sizes under their own keys (the
            // template's are hidden), and the set rows their expand column under ButtonOuterSize.
            Resources["FlyOutNodeSelection.FlyOutColumn.Width"] = Resources["CategoriesTabWidthGridLength"];
            Resources[ResourceStrings.GetString(-1795129224)] = Resources["CategoriesTabWidthGridLength"];
            Resources[ResourceStrings.GetString(-1795128910)] = Resources["CategoriesTabHeightGridLength"];
            // Cast so the resource holds a double (24.0) rather than a boxed int, matching width
            // values that are doubles.
            Resources["ButtonOuterSize"] = (double)FlyoutExpandButtonWidth;

            InitializeComponent();
            // The scheme must exist before the behaviour because the behaviour's constructor takes
            // it.
            ColorScheme = NodeSelectionColorScheme.Create();
            Behaviour = new FlyOutNodeselectionMenuBehaviour(ColorScheme);

            Behaviour.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(FlyOutNodeselectionMenuBehaviour.FlyOutVisibility))
                {
                    if (Behaviour.FlyOutVisibility == Visibility.Collapsed)
                    {
                        // A zero-pixel column hides the fly-out while keeping its elements in the
                        // tree; the open state uses FlyOutWidth, which is 240.
                        FlyOutColumn.Width = new GridLength(0, GridUnitType.Pixel);
                        IsFlyOutOpen = false;
                    }
                    else
                    {
                        FlyOutColumn.Width = new GridLength(FlyOutWidth, GridUnitType.Pixel);
                        IsFlyOutOpen = true;
                    }
                }
                if (e.PropertyName == nameof(FlyOutNodeselectionMenuBehaviour.SelectedNode))
                {
                    // The flag is cleared in finally so an exception from the property set can't
                    // leave it stuck true, which would make OnSelectedNodeChanged ignore every
                    // later host selection.
                    m_isSyncingSelectionFromBehaviour = true;
                    try
                    {
                        // A null behaviour selection clears SelectedNode through the
                        // null-conditional access.
                        SelectedNode = Behaviour.SelectedNode?.Node;
                    }
                    finally
                    {
                        m_isSyncingSelectionFromBehaviour = false;
                    }
                }
            };

            // The same object as Behaviour, exposed through its binding interface for the markup.
            MenuBehaviour = Behaviour;
            // Bindings without change paths follow the menu's behaviour (see ViewModelBindingsRefresher).
            global::Valdator.Ixdevik.UnoPlatform.Util.ViewModelBindingsRefresher.Attach(this, () => Bindings?.Update(), () => Behaviour);

            // Add keyboard shortcut handling
            IsTabStop = true;
            // Together with IsTabStop, this lets the control take keyboard focus so OnKeyDown
            // receives Escape and Delete; SetItemGrid_Tapped focuses it for that reason.
            AllowFocusOnInteraction = true;
            KeyDown += OnKeyDown;
            Loaded += OnLoaded;
            Unloaded += OnUnloaded;
        }

        /// <summary>
        /// Attaches to the program's text store, so the drag captions follow its language.
        /// </summary>
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Resolved on each Loaded and paired with the removal in OnUnloaded, so a control
            // loaded again re-attaches without holding a stale listener.
            m_resourceStore = ServiceHost.GetServiceLocator().GetRequiredService<ITextStore>();
            m_resourceStore.AddTextChangedListener(OnLanguageChanged);
        }

        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // Unloading in the middle of a gesture cancels it so no pointer state carries over to
            // a later load.
            CancelDragGesture();
            if (m_resourceStore is not null)
            {
                m_resourceStore.RemoveTextChangedListener(OnLanguageChanged);
                m_resourceStore = null;
            }
        }

        private void OnLanguageChanged(object? sender, EventArgs e)
        {
            // TryEnqueue posts the rebuild to this control's dispatcher queue, so the behaviour
            // and the bound lists are updated on the UI thread whichever thread raised the event.
            DispatcherQueue.TryEnqueue(() =>
            {
                if (ItemsSource is not IEnumerable<ToolboxCategory> items)
                {
                    return;
                }

                // Every category is rebuilt with a fresh Guid id, so earlier category ids no
                // longer match; the selection is then set by index with its first node, so the
                // previous node selection is not restored.
                Behaviour.Categories = items
                    .Select(i => new UnoNodeMenuCategory(Guid.NewGuid().ToString(), i, Behaviour, ColorScheme))
                    .ToList();

                // An out-of-range index, such as 3 with three categories, skips the selection and
                // leaves the rebuilt categories without a selected category.
                if (SelectedCategoryIndex >= 0 && SelectedCategoryIndex < Behaviour.Categories.Count)
                {
                    Behaviour.SetSelectedCategoryAndSelectFirstNode(SelectedCategoryIndex);
                }
            });
        }

        public bool IsFlyOutOpen
        {
            get => (bool)GetValue(IsFlyOutOpenProperty);
            private set => SetValue(IsFlyOutOpenProperty, value);
        }

        public object ItemsSource
        {
            get => GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public int SelectedCategoryIndex
        {
            get => (int)GetValue(SelectedCategoryIndexProperty);
            set => SetValue(SelectedCategoryIndexProperty, value);
        }

        public Node? SelectedNode
        {
            get => (Node?)GetValue(SelectedNodeProperty);
            set => SetValue(SelectedNodeProperty, value);
        }

        public ILooseNodeSelectorBindeable LooseNodeSelector
        {
            get => (ILooseNodeSelectorBindeable)GetValue(LooseNodeSelectorProperty);
            set => SetValue(LooseNodeSelectorProperty, value);
        }

        public IEendraadschemaToolboxBindeable? ToolboxBindeable
        {
            get => (IEendraadschemaToolboxBindeable?)GetValue(ToolboxBindeableProperty);
            set => SetValue(ToolboxBindeableProperty, value);
        }

        private IFlyOutNodeselectionMenuBindeable MenuBehaviour { get; }

        /// <summary>
        /// Rebuilds the categories with fresh Guid ids. On the first assignment (OldValue null)
        /// nothing is selected here; on a replacement, the category at SelectedCategoryIndex and
        /// the current SelectedNode are selected again. For example, with index 2 and node N, a new
        /// list of four categories selects category 2 and then N.
        /// </summary>
        private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is FlyOutNodeSelectionMenu control && e.NewValue is IEnumerable<ToolboxCategory> newValue)
            {
                control.Behaviour.Categories = newValue
                    .Select(i => new UnoNodeMenuCategory(Guid.NewGuid().ToString(), i, control.Behaviour, control.ColorScheme))
                    .ToList();

                if (e.OldValue != null)
                {
                    var currIndex = control.SelectedCategoryIndex;
                    if (currIndex >= 0 && currIndex < control.Behaviour.Categories.Count)
                    {
                        control.Behaviour.SetSelectedCategory(control.Behaviour.Categories[currIndex]);

                        if (control.SelectedNode != null)
                        {
                            control.Behaviour.SetSelectedNode(control.SelectedNode);
                        }
                    }
                }
            }
        }

        private static void OnSelectedCategoryIndexChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is FlyOutNodeSelectionMenu control && e.NewValue is int newValue)
            {
                // The index is passed without a range check; out-of-range values are left to
                // SetSelectedCategoryAndSelectFirstNode.
                control.Behaviour.SetSelectedCategoryAndSelectFirstNode(newValue);
            }
        }

        private static void OnSelectedNodeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is FlyOutNodeSelectionMenu control)
            {
                // Skipping during the echo keeps a behaviour-driven selection from being applied
                // to the behaviour a second time.
                if (control.m_isSyncingSelectionFromBehaviour)
                {
                    return;
                }

                // A null value clears the behaviour's selection explicitly; any other non-Node
                // value is ignored.
                if (e.NewValue is null)
                {
                    control.Behaviour.SetSelectedNode(null);
                    return;
                }

                if (e.NewValue is Node newValue)
                {
                    control.Behaviour.SetSelectedNode(newValue);
                }
            }
        }
        private static void OnToolboxBindeableChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is FlyOutNodeSelectionMenu control)
            {
                // The as-cast turns any value of another type into null, so the behaviour then has
                // no toolbox.
                control.Behaviour.ToolboxBindeable = e.NewValue as IEendraadschemaToolboxBindeable;
            }
        }
        public ICommand? ImportSymbolCommand
        {
            get => (ICommand?)GetValue(ImportSymbolCommandProperty);
            set => SetValue(ImportSymbolCommandProperty, value);
        }

        public static readonly DependencyProperty ImportSymbolCommandProperty =
            DependencyProperty.Register(
                nameof(ImportSymbolCommand),
                typeof(ICommand),
                typeof(FlyOutNodeSelectionMenu),
                new PropertyMetadata(null, OnImportSymbolCommandChanged));

        /// <summary>
        /// Forwards the command to the behaviour; a value that is not an ICommand becomes null. The
        /// text callback below works the same way with strings.
        /// </summary>
        private static void OnImportSymbolCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is FlyOutNodeSelectionMenu control)
            {
                control.Behaviour.ImportSymbolCommand = e.NewValue as ICommand;
            }
        }

        public string? ImportSymbolText
        {
            get => (string?)GetValue(ImportSymbolTextProperty);
            set => SetValue(ImportSymbolTextProperty, value);
        }

        public static readonly DependencyProperty ImportSymbolTextProperty =
            DependencyProperty.Register(
                nameof(ImportSymbolText),
                typeof(string),
                typeof(FlyOutNodeSelectionMenu),
                new PropertyMetadata(null, OnImportSymbolTextChanged));

        private static void OnImportSymbolTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is FlyOutNodeSelectionMenu control)
            {
                control.Behaviour.ImportSymbolText = e.NewValue as string;
            }
        }

        /// <summary>
        /// Escape acts only during a promoted drag. Delete runs the toolbox's delete-favorite
        /// command only when CanExecute(null) allows it. Handled is set only when something ran, so
        /// other keys and refused commands keep routing.
        /// </summary>
        private void OnKeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == VirtualKey.Escape && m_isDragPromoted)
            {
                CancelDragGesture();
                e.Handled = true;
            }
            else if (e.Key == VirtualKey.Delete)
            {
                var command = ToolboxBindeable?.DeleteCurrentFavoriteNodeCommand;
                if (command is not null && command.CanExecute(null))
                {
                    command.Execute(null);
                    e.Handled = true;
                }
            }
        }

        #region RenderAssigment
        private void Button_PointerEntered(object sender, PointerRoutedEventArgs e)
        {
            // By default the pointer entered a show button whose Tag names the element; the
            // fly-out viewport grid, tagged FLYOUTVIEWPORT, instead reports FlyOutView with no
            // element id.
            var eventSource = FlyOutNodeselectionMenuBehaviour.EventSource.FlyOutShowButton;
            var elementId = (sender as FrameworkElement).Tag?.ToString();
            if (sender is Grid grid && grid.Tag.ToString() == "FLYOUTVIEWPORT")
            {
                eventSource = FlyOutNodeselectionMenuBehaviour.EventSource.FlyOutView;
                elementId = null;
            }

            Behaviour.FillFlyOutNodesFor(eventSource, elementId);
        }

        private void HoverTarget_PointerEntered(object sender, PointerRoutedEventArgs e)
        {
            // A sender that is not a FrameworkElement, or has no Tag, passes null to the
            // behaviour.
            Behaviour.SetHoveredElement((sender as FrameworkElement)?.Tag?.ToString());
        }

        private void HoverTarget_PointerExited(object sender, PointerRoutedEventArgs e)
        {
            Behaviour.ClearHoveredElement((sender as FrameworkElement)?.Tag?.ToString());
        }

        private void FlyoutRow_PointerEntered(object sender, PointerRoutedEventArgs e)
        {
            // Entering a row also refills the fly-out as the viewport does, then marks the row as
            // hovered.
            Flyout_KeepOpen(sender, e);
            Behaviour.SetHoveredElement((sender as FrameworkElement)?.Tag?.ToString());
        }

        private void FlyoutRow_PointerExited(object sender, PointerRoutedEventArgs e)
        {
            Behaviour.ClearHoveredElement((sender as FrameworkElement)?.Tag?.ToString());
        }

        private void Button_PointerExited(object sender, PointerRoutedEventArgs e)
        {
            // Leaving a show button asks the behaviour to close the fly-out; entering the viewport
            // or one of its rows calls FillFlyOutNodesFor again with FlyOutView.
            Behaviour.CloseFlyOut(false);
        }
        private void Flyout_KeepOpen(object sender, PointerRoutedEventArgs e)
        {
            Behaviour.FillFlyOutNodesFor(FlyOutNodeselectionMenuBehaviour.EventSource.FlyOutView, null);
        }
        private void NodeItemGrid_Tapped(object sender, TappedRoutedEventArgs e)
        {
            if (sender is not Grid btn)
            {
                return;
            }

            // The tap that ends a drag is swallowed here, so dropping a node does not also select
            // it.
            if (ConsumeSuppressedTap())
            {
                return;
            }

            Behaviour.SetNodeListItemTapped(btn.Tag.ToString());
        }

        private void CategoryItemGrid_Tapped(object sender, TappedRoutedEventArgs e)
        {
            if (sender is not Grid btn)
            {
                return;
            }

            // Switching category drops any pending gesture; category taps don't check the
            // suppression flag.
            CancelDragGesture();
            Behaviour.CategoryListItemTapped(btn.Tag.ToString());
        }

        private void SetItemGrid_Tapped(object sender, TappedRoutedEventArgs e)
        {
            if (sender is not Grid btn)
            {
                return;
            }

            if (ConsumeSuppressedTap())
            {
                return;
            }

            Behaviour.CategorySetListItemTapped(btn.Tag.ToString());
            // Focus is taken after a set is selected so the Delete key reaches OnKeyDown.
            Focus(FocusState.Pointer);
        }

        private void CategorySetTail_LayoutChanged(object sender, SizeChangedEventArgs e)
        {
            if (NodeSetScroll == null || CategorySetList == null || CategorySetTail == null)
            {
                return;
            }

            // The tail fills the space left below the list. For example, a scroll height of 500
            // and a list height of 320 give a tail of 180; a list taller than the scroll area
            // gives 0.
            var tailHeight = NodeSetScroll.ActualHeight - CategorySetList.ActualHeight;
            CategorySetTail.MinHeight = tailHeight > 0 ? tailHeight : 0;
        }

        private void FlyoutNodeTail_LayoutChanged(object sender, SizeChangedEventArgs e)
        {
            if (Children == null || FlyoutNodesList == null || FlyoutNodeTail == null)
            {
                return;
            }

            // The same fill rule as the set tail, measured against the fly-out's Children area.
            var tailHeight = Children.ActualHeight - FlyoutNodesList.ActualHeight;
            FlyoutNodeTail.MinHeight = tailHeight > 0 ? tailHeight : 0;
        }
        /// <summary>
        /// Returns true once and clears the flag, so only one tap is swallowed per suppression.
        /// </summary>
        private bool ConsumeSuppressedTap()
        {
            if (!m_suppressNextTap)
            {
                return false;
            }

            m_suppressNextTap = false;
            return true;
        }

        #endregion

        #region DragDrop
        /// <summary>
        /// With these sizes, CategoriesNodeColumnWidth is 226 + 24 = 250 and CollapsWidth is 60 +
        /// 250 = 310.
        /// </summary>
        public static int CategoriesTabWidth => 60;
        public static int CategoriesTabHeight => 32;
        public static int CategoriesNodeWidth => 226;
        public static int FlyoutExpandButtonWidth => 24;
        public static int ScrollBarOverlayWidth => 12;
        public static int CategoriesNodeColumnWidth => CategoriesNodeWidth + FlyoutExpandButtonWidth;
        public static int CollapsWidth => CategoriesTabWidth + CategoriesNodeColumnWidth;
        public static int FlyOutWidth => 240;
        /// <summary>
        /// Falls back to the English text when the store is not attached or GetString returns null.
        /// </summary>
        private string MoveDragCaption => m_resourceStore?.GetString("NodeSelection_Drag_MoveCaption") ?? "Move favorite";
        private string MergeDragCaption => m_resourceStore?.GetString("NodeSelection_Drag_MergeCaption") ?? "Merge favorite into existing favorite";

        private void SetItemGrid_PointerPressed(object sender, PointerRoutedEventArgs e)
        {
            // Cleared before the checks below, so even a press that starts no gesture resets a
            // leftover suppression.
            m_suppressNextTap = false;
            // Gestures start only on the favorites tab, and only from rows whose DataContext is a
            // node set.
            if (!Behaviour.IsFavoritesTabActive
                || sender is not FrameworkElement element
                || element.DataContext is not UnoNodeMenuNodeSet setItem)
            {
                return;
            }

            BeginCandidateGesture(e, setItem.SetId, null, setItem.UnoIconImage, setItem.ImageHeight);
        }

        private void FlyoutNodeGrid_PointerPressed(object sender, PointerRoutedEventArgs e)
        {
            m_suppressNextTap = false;
            if (!Behaviour.IsFavoritesTabActive
                || sender is not FrameworkElement element
                || element.DataContext is not UnoNodeMenuNode node)
            {
                return;
            }

            // A fly-out node starts the gesture with its parent set's id and its own id, so the
            // source names both the set and the node.
            BeginCandidateGesture(e, node.ParentSetId, node.Id, node.UnoIconImage, node.ImageHeight);
        }

        private void BeginCandidateGesture(PointerRoutedEventArgs e, string setId, string? nodeId, BitmapImage? previewImage, double previewHeight)
        {
            // Records the candidate press; it is not a drag yet, so m_isDragPromoted is reset
            // below.
            m_gesturePointerId = e.Pointer.PointerId;
            m_gestureOrigin = e.GetCurrentPoint(Container).Position;
            m_gestureSourceSetId = setId;
            m_gestureSourceNodeId = nodeId;
            m_gesturePreviewImage = previewImage;
            m_gesturePreviewHeight = previewHeight;
            m_isDragPromoted = false;
            // Drops any target left from an earlier gesture before this one is tracked.
            ClearResolvedTarget();
        }

        #endregion
    }
}
