/*
 * Drives an editing screen: it connects a render-target view model and a toolbox view model, turns
 * user commands into calls on them, and republishes their state as bindable properties and command
 * availability. The edit mode is not stored here, because DrawingMode reads and writes
 * RenderTargetViewModel.Mode, and every change to it refreshes dependent properties, the add
 * template and the CanExecute state of the commands. Render-target selection flows through
 * SelectionChanged into MainSelectedObject and SatelliteSelectedObject, while toolbox selection
 * flows through ToolboxPropertyChanged into NodeTemplateToAdd. Settings, library, panel-width and
 * text-store subscriptions are made in the constructor and setters and are released in Dispose,
 * and panel width is synced with a shared IAnimationSource in both directions.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.PropertyAdapter;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
namespace Valdator.Ixdevik.ViewModels
{
    using EditMode = global::EditMode;

    [TargetType(typeof(IEendraadschemaScreenBindeable))]
    public partial class EendraadschemaScreenViewModel : ObservableObject, IEendraadschemaScreenBindeable, IDisposable
    {
        /// <summary>
        /// Kept in a field so Dispose can unsubscribe the exact delegate instance that the
        /// constructor attached to Instellingen.PropertyChanged.
        /// </summary>
        private PropertyChangedEventHandler? _instellingenPropertyChangedHandler;
        /// <summary>
        /// Kept in a field so Dispose can unsubscribe the exact delegate instance that the
        /// constructor attached to the Bib's PropertyChanged.
        /// </summary>
        private PropertyChangedEventHandler? _bibPropertyChangedHandler;
        /// <summary>
        /// The instance the handler was attached to, so Dispose unsubscribes from that object even
        /// if the Instellingen property has since been reassigned.
        /// </summary>
        private Instellingen? _subscribedInstellingen;
        /// <summary>
        /// The Bib instance captured at subscription time, so Dispose detaches from the same object
        /// even if instellingen.Bib later points elsewhere.
        /// </summary>
        private InstellingenBib? _subscribedBib;
        private EendraadschemaRenderTargetViewModel m_renderTargetViewModel;
        private IPropertyAdapterStore m_propertyAdapterStore;
        private readonly IAnimationSource _panelWidthStore;
        /// <summary>
        /// True only while PanelWidthStore_WidthChanged is writing PanelWidth, so the setter does
        /// not push the value back into the store it just came from.
        /// </summary>
        private bool _isSyncingPanelWidthFromStore;

        /// <summary>
        /// Assignment order matters: the toolbox is configured and given its default selection
        /// before ToolboxViewModel is set, and DrawingMode is set last so the Add-mode setter can
        /// copy that selection into NodeTemplateToAdd.
        /// </summary>
        public EendraadschemaScreenViewModel(EendraadschemaRenderTargetViewModel renderTargetViewModel, EendraadschemaToolboxViewModel eendraadschemaToolboxViewModel, IPropertyAdapterStore propertyAdapterStore, ITextStore resourceStore, IFileDialogService fileDialogService, IMessageBoxService messageDialogService, IApplicationDialogService applicationDialogService, Instellingen instellingen, ILicenseState authCenter, IAnimationSource? panelWidthStore = null)
        {
            // Falls back to a ScaleSettings instance when no store is injected, so
            // _panelWidthStore is never null and Dispose can remove the listener unconditionally.
            _panelWidthStore = panelWidthStore ?? new ScaleSettings();
            // Registered here and removed in Dispose; each store change re-reads the width through
            // PanelWidthStore_WidthChanged.
            _panelWidthStore.AddPanelWidthListener(PanelWidthStore_WidthChanged);
            m_renderTargetViewModel = renderTargetViewModel;
            m_propertyAdapterStore = propertyAdapterStore;
            m_renderTargetViewModel.Layouter = new CircuitLayoutEngine();                  // Use a little bit of non-default layouting.
            // These four render-target events feed mode changes, selection updates, post-cut mode
            // switching and text-editor requests back into this view model.
            m_renderTargetViewModel.DrawingModeChangeRequest += m_renderTargetViewModel_DrawingModeChangeRequest;
            m_renderTargetViewModel.SelectionChanged += m_renderTargetViewModel_SelectionChanged;
            m_renderTargetViewModel.AfterCut += m_renderTargetViewModel_AfterCut;
            m_renderTargetViewModel.EditableDoubleClicked += m_renderTargetViewModel_EditableDoubleClicked;
            // Starts at the default zoom; Loaded sets the same value again once the view exists.
            m_renderTargetViewModel.CanvasScale = m_renderTargetViewModel.DefaultZoomLevel;
            eendraadschemaToolboxViewModel.Instellingen = instellingen;                     // Pass user settings.
            eendraadschemaToolboxViewModel.IsLooseNodeToolbox = false;
            eendraadschemaToolboxViewModel.ShowLooseNodeCategory = instellingen.LosseSymbolen;
            eendraadschemaToolboxViewModel?.BuildCategories();        // This will result in a call to UpdateSelection of the RenderTarget.
            eendraadschemaToolboxViewModel?.SetDefaultSelection();    // This way the selected node in the second tab is selected which causes the correct assignment of NodeTemplateToAdd.
            ToolboxViewModel = eendraadschemaToolboxViewModel;        // Without this scenario NodeTemplateToAdd would be a node from the first tab, the loose node toolbox.
            ResourceStore = resourceStore;
            Instellingen = instellingen;
            FileDialogService = fileDialogService;
            MessageDialogService = messageDialogService;
            ApplicationDialogService = applicationDialogService;
            AuthorizationCenter = authCenter;
            // Keeps the toolbox's loose node category visibility in step with the LosseSymbolen
            // setting; if Instellingen is null at that moment the category is hidden (false).
            _instellingenPropertyChangedHandler = (_, e) =>
            {
                if (e.PropertyName == nameof(Instellingen.LosseSymbolen) && ToolboxViewModel != null)
                {
                    ToolboxViewModel.ShowLooseNodeCategory = Instellingen?.LosseSymbolen ?? false;
                }
            };
            _subscribedInstellingen = instellingen;
            instellingen.PropertyChanged += _instellingenPropertyChangedHandler;
            // Any property change on the Bib triggers a full rebuild, whatever property name is
            // reported.
            _bibPropertyChangedHandler = (_, _) =>
            {
                // Rebuild the toolbox so symbols added (or removed) in the data folder are picked up live.
                ToolboxViewModel?.RebuildAndPublishCategories();
                // The rebuild can leave no valid selection, so a default one is restored
                // afterwards.
                ToolboxViewModel?.SetDefaultSelection();
            };
            // Reads instellingen.Bib once, so the same instance is stored for Dispose and
            // subscribed to.
            _subscribedBib = instellingen.Bib;
            instellingen.Bib.PropertyChanged += _bibPropertyChangedHandler;
            // Setting the mode through the property refreshes capabilities and makes the toolbox's
            // default selection the node template to add.
            DrawingMode = global::EditMode.Add;
        }

        /// <summary>
        /// Executed when the view has loaded.
        /// </summary>
        [RelayCommand]
        private void Loaded()
        {
            // Re-applies the default zoom once the view exists.
            m_renderTargetViewModel.CanvasScale = m_renderTargetViewModel.DefaultZoomLevel;        // This results in a correct initial Rendertarget.
            // This is a sort of hack to make initial selection in the toolbox work properly,
            // especially in screenshots (or export images) that are automatically generated.
            if (ToolboxViewModel.SelectedTabIndex == -1)
            {
                // A SelectedTabIndex of -1 means no tab is selected, so the default toolbox
                // selection is applied to give the render target a node template.
                ToolboxViewModel.SetDefaultSelection();
            }
        }

        #region EendraadschemaScreenViewModel's Construction/Initialisation methods.

        /// <summary>
        /// Assigns Add mode; the setter already raises IsModeDraw and IsModeSelect, and they are
        /// raised once more here.
        /// </summary>
        [RelayCommand]
        private void SetDrawModeAdd()
        {
            DrawingMode = global::EditMode.Add;
            OnPropertyChanged(nameof(IsModeDraw));
            OnPropertyChanged(nameof(IsModeSelect));
        }

        /// <summary>
        /// Assigns Select mode, raising the same mode flags as SetDrawModeAdd.
        /// </summary>
        [RelayCommand]
        private void SetDrawModeSelect()
        {
            DrawingMode = global::EditMode.Select;
            OnPropertyChanged(nameof(IsModeDraw));
            OnPropertyChanged(nameof(IsModeSelect));
        }

        /// <summary>
        /// Reorders the selected node by passing -1 to MoveSelectedNodeIndex; IncrementChildIndex
        /// passes +1.
        /// </summary>
        [RelayCommand(CanExecute = nameof(CanDecrementChildIndex))]
        void DecrementChildIndex()
        {
            // The mode is checked again because Execute can be called directly without consulting
            // CanExecute.
            if (DrawingMode != global::EditMode.Select)
            {
                return;
            }

            RenderTargetViewModel.MoveSelectedNodeIndex(-1);
        }

        /// <summary>
        /// Re-evaluated whenever the DrawingMode setter calls NotifyCanExecuteChanged on this
        /// command.
        /// </summary>
        private bool CanDecrementChildIndex()
        {
            return DrawingMode == global::EditMode.Select;
        }

        /// <summary>
        /// Same as DecrementChildIndex but passes +1 to MoveSelectedNodeIndex.
        /// </summary>
        [RelayCommand(CanExecute = nameof(CanIncrementChildIndex))]
        void IncrementChildIndex()
        {
            if (DrawingMode != global::EditMode.Select)
            {
                return;
            }

            RenderTargetViewModel.MoveSelectedNodeIndex(1);
        }

        private bool CanIncrementChildIndex()
        {
            return DrawingMode == global::EditMode.Select;
        }

        /// <summary>
        /// Has two meanings: in Select mode it deletes the selected document nodes; otherwise it
        /// deletes the toolbox favorite currently selected, if favorites are shown.
        /// </summary>
        [RelayCommand(CanExecute = nameof(CanDeleteSelected))]
        void DeleteSelected()
        {
            if (DrawingMode == global::EditMode.Select)
            {
                RenderTargetViewModel.DeleteSelectedNodes();
            }
            else if(ToolboxViewModel.FavoritesVisible && ToolboxViewModel.SelectedNode != null)
            {
                ToolboxViewModel.DeleteCurrentFavoriteNode();
            }
        }

        /// <summary>
        /// Mirrors the two branches of DeleteSelected; it is re-queried on mode changes and on
        /// toolbox SelectedNode, SelectedTabIndex and FavoritesVisible changes.
        /// </summary>
        private bool CanDeleteSelected()
        {
            return DrawingMode == global::EditMode.Select || (ToolboxViewModel.FavoritesVisible && ToolboxViewModel.SelectedNode != null);
        }

        /// <summary>
        /// Only in Select mode; the work is done by Cut, which may still refuse the selection.
        /// </summary>
        [RelayCommand(CanExecute = nameof(CanCutSelected))]
        void CutSelected()
        {
            if (DrawingMode != global::EditMode.Select)
            {
                return;
            }

            Cut();
        }

        private bool CanCutSelected()
        {
            return DrawingMode == global::EditMode.Select;
        }

        /// <summary>
        /// Clones the selection with fresh ids, puts it on the toolbox clipboard category and
        /// selects it there, leaving the screen in Add mode ready to place the copy.
        /// </summary>
        [RelayCommand(CanExecute = nameof(CanCopySelected))]
        void CopySelected()
        {
            if (DrawingMode != global::EditMode.Select)
            {
                return;
            }

            Node? cutCopy = CloneSelectedForCopy();
            // Null when nothing is selected or the selection contains a StartNode; nothing is
            // added to the clipboard then.
            if (cutCopy == null)
            {
                return;
            }

            // When pasted in a new location, the node is not rotated.
            cutCopy.Rotation = 0;

            // The clipboard category's add call receives the toolbox page header text as its
            // second argument.
            ToolboxViewModel.CatClipboard.AddNode(cutCopy, EendraadschemaStrings.CBX_ToolBoxSelectorPageHeaderText);

            // Switches to the clipboard tab by its position in Categories; for example, if
            // CatClipboard is the third category, tab index 2 is selected.
            ToolboxViewModel.SelectedTabIndex = ToolboxViewModel.Categories.IndexOf(ToolboxViewModel.CatClipboard);
            // Selecting the copy in the toolbox raises SelectedNode changes, which
            // ToolboxPropertyChanged forwards as the render target's NodeTemplateToAdd.
            ToolboxViewModel.SelectedNode = cutCopy;
        }

        private bool CanCopySelected()
        {
            return DrawingMode == global::EditMode.Select;
        }

        /// <summary>
        /// Finds the node to locate by mode: in Select mode exactly one selected node, in Add mode
        /// the toolbox's selected node; any other case does nothing.
        /// </summary>
        [RelayCommand(CanExecute = nameof(CanFindOnFloorplan))]
        public void FindOnFloorplan()
        {
            Node? node = null;
            if (DrawingMode == global::EditMode.Select)
            {
                ReadOnlyCollection<Node>? nodes = RenderTargetViewModel.SelectedNodes;

                // With zero or two or more selected nodes no single node can be located, so node
                // stays null.
                if (nodes != null && nodes.Count == 1)
                {
                    node = nodes[0];
                }
            }
            else if (DrawingMode == global::EditMode.Add)
            {
                node = ToolboxViewModel.SelectedNode;
            }

            if (node == null)
                return;

            // Without a navigation service there is nowhere to jump to, so the call is a no-op.
            if (NavigationService == null)
            {
                return;
            }

            // Jump to the tab of 'Situatieschema' and tell that one to Show and Select the node.
            NavigationService.ShowAndSelectGrondplanNode(node.Id);
        }

        /// <summary>
        /// Delegates to CanFindOnSituatieschema, which UpdateCapabilities re-raises together with
        /// this command's CanExecute.
        /// </summary>
        private bool CanFindOnFloorplan()
        {
            return CanFindOnSituatieschema;
        }

        /// <summary>
        /// Called with a node id; first searches the nodes yielded by IterateDownExclusive of the
        /// root, then the loose floorplan nodes; if neither holds the id, nothing changes.
        /// </summary>
        internal void ShowAndSelectEendraadschemaNode(Guid nodeId)
        {
            Node? root = Document.EendraadschemaRootNode;
            // Null entries are filtered out before comparing ids, and a missing root node gives a
            // null result.
            Node? node = root?.IterateDownExclusive
                              .Where(n => n != null)
                              .Where(n => n.Id == nodeId)
                              .FirstOrDefault();
            if (node != null)
            {
                // Switch to selection mode and select the node (even if it is in a composite/macro).
                DrawingMode = global::EditMode.Select;
                ScrollToAndSelectNode(node);
                return;
            }

            // If the node is a loose floorplan symbol, show its tab in the toolbox and select it.
            GrondplanNodeInfo? looseInfo = (Document.IterateLooseGrondplanNodesOrdered(false)
                                                    .Where(i => i.GrondplanNode.NodeId == nodeId)).FirstOrDefault();
            // A loose symbol is shown through the toolbox, so the screen switches to Add mode
            // where the toolbox selection is the active template.
            if (looseInfo != null)
            {
                DrawingMode = global::EditMode.Add;
                ToolboxViewModel.ShowAndSelectGrondplanNode(looseInfo);
            }
        }

        /// <summary>
        /// Selects the single node, resets the zoom, then scrolls; the zoom is reset before
        /// BringNodeIntoView so the node is brought into view at the default scale rather than at a
        /// scale applied afterwards.
        /// </summary>
        private void ScrollToAndSelectNode(Node node)
        {
            DrawingMode = global::EditMode.Select;
            RenderTargetViewModel.SetSelection(node, false);
            RenderTargetViewModel.CanvasScale = RenderTargetViewModel.DefaultZoomLevel;
            RenderTargetViewModel.BringNodeIntoView(node, true);
        }

        /// <summary>
        /// Undoes the subscriptions made in the constructor and in the ResourceStore setter, using
        /// the stored delegates and captured instances.
        /// </summary>
        public void Dispose()
        {
            if (_subscribedInstellingen is not null)
            {
                _subscribedInstellingen.PropertyChanged -= _instellingenPropertyChangedHandler;
            }

            if (_subscribedBib is not null)
            {
                _subscribedBib.PropertyChanged -= _bibPropertyChangedHandler;
            }

            // Removed unconditionally because the constructor always registers this listener on a
            // non-null store.
            _panelWidthStore.RemovePanelWidthListener(PanelWidthStore_WidthChanged);

            // The text-store listener is attached in the ResourceStore setter, so it is detached
            // from whatever store is current.
            if (ResourceStore is not null)
            {
                ResourceStore.RemoveTextChangedListener(OnResourceStoreLanguageChanged);
            }
        }

        #endregion

        #region Properties that influence how user input is interpreted.

        /// <summary>
        /// Allows the ui to know a view model needs/does need rate realtime updates (input polling).
        /// Such updates are necessary f.i. for adding nodes to the document by mouse movement.
        /// See the ViewModelRatePacer class for details.
        /// </summary>
        internal bool IsActive { get; set; } = false;

        /// <summary>
        /// Gets/sets what the situation editor will accept/ignore/... as input.
        /// </summary>
        public global::EditMode DrawingMode
        {
            // The mode lives in the render target; this property never keeps its own copy.
            get
            {
                return RenderTargetViewModel.Mode;
            }
            // Stores the mode, refreshes dependent UI state, and in Add mode takes the toolbox's
            // selected node (possibly null) as the template to add.
            set
            {
                RenderTargetViewModel.Mode = value;

                UpdateCapabilities();

                if(RenderTargetViewModel.Mode == global::EditMode.Add)
                {
                    RenderTargetViewModel.NodeTemplateToAdd = ToolboxViewModel?.SelectedNode;
                }

                OnPropertyChanged(nameof(RenderTargetViewModel));
                OnPropertyChanged(nameof(IsModeSelect));
                OnPropertyChanged(nameof(IsModeDraw));

                // Null-conditional because the generated command properties may not exist yet on
                // early calls such as the one from the constructor.
                DecrementChildIndexCommand?.NotifyCanExecuteChanged();
                IncrementChildIndexCommand?.NotifyCanExecuteChanged();
                DeleteSelectedCommand?.NotifyCanExecuteChanged();
                CopySelectedCommand?.NotifyCanExecuteChanged();
                CutSelectedCommand?.NotifyCanExecuteChanged();
                FindOnFloorplanCommand?.NotifyCanExecuteChanged();
                ImportSymbolCommand?.NotifyCanExecuteChanged();
            }
        }

        /// <summary>
        /// Gets the current value for what the situation editor will accept/ignore/... as input.
        /// </summary>
        public bool IsModeSelect
        {
            // Raised by the DrawingMode setter and the two SetDrawMode commands so bound toggles
            // follow the render target's mode.
            get
            {
                return DrawingMode == global::EditMode.Select;
            }
        }

        /// <summary>
        /// Gets the current value for what the situation editor will accept/ignore/... as input.
        /// </summary>
        public bool IsModeDraw
        {
            // True only in Add mode; Select mode and any other mode give false.
            get
            {
                return DrawingMode == global::EditMode.Add;
            }
        }
        #endregion

        #region Properties that are/will be bound to the UI/XAML data-context.

        /// <summary>
        /// Defines the width of the side panel, counted from the right side of the window.
        /// </summary>
        private double _panelWidth = 0.0;
        /// <summary>
        /// Used as the upper bound when clamping PanelWidth; starts at 0 until the host reports its
        /// width.
        /// </summary>
        private double _panelHostWidth = 0.0; // This is the width of the host that contains all tabs.
        /// <summary>
        /// Bound to the side panel; the stored value is clamped against PanelHostWidth by
        /// LengthClamp.ClampLength, and user-driven changes are forwarded to the shared width
        /// store.
        /// </summary>
        public double PanelWidth
        {
            get { return _panelWidth; }
            set
            {
                SetProperty(ref _panelWidth, LengthClamp.ClampLength(value, PanelHostWidth));
                // When the change came from the store itself, writing it back would raise the
                // store's listener again, so the forward is skipped.
                if (_isSyncingPanelWidthFromStore)
                {
                    return;
                }

                _panelWidthStore.SetPanelWidth(value);
            }
        }

        /// <summary>
        /// Pulls the width from the store; the flag is reset in finally so an exception in the
        /// setter cannot leave store forwarding disabled for good.
        /// </summary>
        private void PanelWidthStore_WidthChanged(object? sender, EventArgs e)
        {
            _isSyncingPanelWidthFromStore = true;

            try
            {
                PanelWidth = _panelWidthStore.GetPanelWidth();
            }
            finally
            {
                _isSyncingPanelWidthFromStore = false;
            }
        }

        /// <summary>
        /// A new host width re-reads the store width so PanelWidth is clamped against the new
        /// bound; an unchanged value does nothing because SetProperty returns false.
        /// </summary>
        public double PanelHostWidth
        {
            get { return _panelHostWidth; }
            set
            {
                if (SetProperty(ref _panelHostWidth, value))
                {
                    PanelWidthStore_WidthChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Applies the store's current width once; it is to be called after construction so
        /// PanelWidth starts from the shared value instead of 0.
        /// </summary>
        public void Initialize()
        {
            PanelWidthStore_WidthChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Gets whether or not something is currently selected.
        /// </summary>
        public bool IsSomethingSelected
        {
            // Requires Select mode; in Add mode it is false even if the render target still holds
            // a selection.
            get
            {
                return m_renderTargetViewModel.Mode == global::EditMode.Select && m_renderTargetViewModel.SelectedNodes.Count > 0;
            }
        }

        /// <summary>
        /// Used as the CanExecute of ImportSymbolCommand; true only in Add mode with favorites
        /// visible.
        /// </summary>
        public bool CanImportSymbol
        {
            get
            {
                return RenderTargetViewModel.Mode == global::EditMode.Add && ToolboxViewModel.FavoritesVisible;
            }
        }

        /// <summary>
        /// Looks only at the first selected node; IsSomethingSelected is checked first so an empty
        /// selection is never indexed.
        /// </summary>
        public bool IsSelectedNotSatellite
        {
            get
            {
                return IsSomethingSelected && !RenderTargetViewModel.SelectedNodes[0].IsSatellite;
            }
        }

        /// <summary>
        /// Gets whether or not user support for free drawing is active.
        /// </summary>
        public bool CanFreeDrawing
        {
            get
            {
                return RenderTargetViewModel.Mode == global::EditMode.Add;
            }
        }

        /// <summary>
        /// Gets whether or not a node is selected in the Loose node toolbox. (note that this second case does not require drawing mode)
        /// </summary>
        public bool CanFindOnSituatieschema
        {
            // True in one of two cases: a single selected node marked ToonOpGrondplan Ja that the
            // document holds on the floorplan, or in Add mode with LosseSymbolen on, a toolbox
            // node the document holds on the floorplan.
            get
            {
                return (IsSomethingSelected && RenderTargetViewModel.SelectedNodes.Count == 1 && RenderTargetViewModel.SelectedNodes[0].ToonOpGrondplan == JaNee.Ja && Document.ContainsNodeOnGrondplan(RenderTargetViewModel.SelectedNodes[0].Id)) ||
                      (DrawingMode == global::EditMode.Add    && Instellingen != null && Instellingen.LosseSymbolen && ToolboxViewModel.SelectedNode != null && Document.ContainsNodeOnGrondplan(ToolboxViewModel.SelectedNode.Id));
            }
        }

        /// <summary>
        /// Gets the situation editor's basic values.
        /// </summary>
        public EendraadschemaRenderTargetViewModel RenderTargetViewModel
        {
            get
            {
                return m_renderTargetViewModel;
            }
        }

        /// <summary>
        /// Exposes the same render-target instance through its binding interface.
        /// </summary>
        public IEendraadschemaRenderTargetBindeable RenderTargetBindeable
        {
            get { return m_renderTargetViewModel; }
        }

        /// <summary>
        /// Gets the situation editor's toolbox' basic values.
        /// </summary>
        public EendraadschemaToolboxViewModel? ToolboxViewModel
        {
            // The setter moves the PropertyChanged subscription from the old toolbox to the new
            // one, only when SetProperty reports a real change, so reassigning the same instance
            // does not subscribe twice.
            get;
            set
            {
                var oldValue = field;
                if (SetProperty(ref field, value))
                {
                    // Unregister event handlers and invoke specific handler, if any.
                    if (oldValue != null)
                    {
                        oldValue.PropertyChanged -= ToolboxPropertyChanged;
                    }

                    // Add event handlers and invoke specific handler, if any.
                    if (field != null)
                    {
                        field.PropertyChanged += ToolboxPropertyChanged;
                    }
                }
            }
        }

        public IEendraadschemaToolboxBindeable? ToolboxBindeable
        {
            get { return ToolboxViewModel; }
        }

        /// <summary>
        /// Private setter, assigned once by the constructor; each assignment is also pushed to the
        /// render target so both sides use the same settings.
        /// </summary>
        public Instellingen? Instellingen
        {
            get;
            private set
            {
                SetProperty(ref field, value);
                // Pass settings info on to the render target thread:
                m_renderTargetViewModel.Instellingen = field;
            }
        }

        /// <summary>
        /// Moves the text-changed listener from the old store to the new one; the old one is
        /// detached before SetProperty replaces the field, and each new store is also handed to the
        /// render target.
        /// </summary>
        public ITextStore? ResourceStore
        {
            get;
            set
            {
                if (field is not null)
                {
                    field.RemoveTextChangedListener(OnResourceStoreLanguageChanged);
                }

                SetProperty(ref field, value);
                // Pass language info on to the render target thread:
                m_renderTargetViewModel.ResourceStore = field;

                if (field is not null)
                {
                    field.AddTextChangedListener(OnResourceStoreLanguageChanged);
                }
            }
        }

        /// <summary>
        /// A text-store change only needs the label properties re-raised, because each label reads
        /// from the store on every get.
        /// </summary>
        private void OnResourceStoreLanguageChanged(object? sender, EventArgs e)
        {
            RaiseLocalizedLabelChanges();
        }

        /// <summary>
        /// Each assignment is pushed to the render target as well, after the bindable value is
        /// updated.
        /// </summary>
        public ILicenseState AuthorizationCenter
        {
            get;
            set
            {
                SetProperty(ref field, value);
                // Pass authorization info on to the render target thread:
                m_renderTargetViewModel.AuthorizationCenter = field;
            }
        }

        /// <summary>
        /// Assignments are forwarded to both the render target and the toolbox's loose node
        /// selector; the initializer sets the backing field directly, so only later assignments
        /// reach them.
        /// </summary>
        public Document Document
        {
            get;
            set
            {
                SetProperty(ref field, value);
                // Pass document on to the render target thread:
                RenderTargetViewModel.Document = field;
                ToolboxViewModel.LooseNodeSelectorViewModel.Document = field;
            }
        } = new Document();

        /// <summary>
        /// Optional; FindOnFloorplan does nothing while this is null.
        /// </summary>
        internal INavigationService? NavigationService { get; set; }

        /// <summary>
        /// Used by ImportSymbolAsync to pick a symbol file.
        /// </summary>
        private IFileDialogService FileDialogService { get; set; }
        /// <summary>
        /// Used by VerifyAddFavorite to report that no favorite can be added.
        /// </summary>
        private IMessageBoxService MessageDialogService { get; set; }
        /// <summary>
        /// Used by ImportSymbol for the configuration step before a symbol becomes a favorite.
        /// </summary>
        private IApplicationDialogService ApplicationDialogService { get; set; }

        /// <summary>
        /// Gets/sets the selected node (in situation edit mode) in the central propertygrid.
        /// </summary>
        public object? MainSelectedObject
        {
            get;
            private set => SetProperty(ref field, value);
        } = null;

        /// <summary>
        /// Gets/sets the selected satellite node (in situation edit mode) in the central propertygrid.
        /// </summary>
        public object? SatelliteSelectedObject
        {
            get;
            private set => SetProperty(ref field, value);
        } = null;

        /// <summary>
        /// Gets whether or not the distributiemodel's selected nodes are copy-able.
        /// </summary>
        public bool CanCopyElements
        {
            get
            {
                return true;
            }
        }
        #endregion

        #region Methods for Loose node toolbox interaction.

        /// <summary>
        /// Clones the selection into the toolbox favorites and makes it the active template;
        /// returns null when there is no room, nothing is selected, or the clone contains a
        /// StartNode.
        /// </summary>
        public Node? AddSelectedToFavorites()
        {
            if (!VerifyAddFavorite())
            {
                return null;
            }

            Node? clip = RenderTargetViewModel.CloneSelectedNodes();
            if (clip == null)
            {
                return null;
            }

            // A clone that contains a StartNode anywhere in its tree is rejected, not only one
            // that is a StartNode itself.
            if(clip.IterateDownInclusive.Any(n => n is StartNode))
            {
                return null;
            }

            ToolboxViewModel.AddFavoriteNode(clip);

            // Switching to Add mode first and then selecting the clip in the toolbox leaves the
            // clip as the toolbox selection.
            DrawingMode = global::EditMode.Add;
            ToolboxViewModel.SelectedNode = clip;
            return clip;
        }

        /// <summary>
        /// CanExecute is the IsSomethingSelected property, refreshed through UpdateCapabilities.
        /// </summary>
        [RelayCommand(CanExecute = nameof(IsSomethingSelected))]
        private void AddToFavorites()
        {
            AddSelectedToFavorites();
        }

        /// <summary>
        /// Imports a CAD drawing file and extracts a <see cref="CustomNode"/>.
        /// </summary>
        public async Task<CustomNode?> ImportSymbolAsync()
        {
            (MessageResult, string path) tuple = await FileDialogService.OpenFileDialogAsync(s_symbolFileFilters, string.Empty);
            // A cancelled dialog or an empty path both end the import with null, so the loader is
            // never called with an empty path.
            if (tuple.Item1 != MessageResult.Ok || tuple.Item2.Length == 0)
            {
                return null;
            }

            return await CustomSymbolLoader.LoadCustomSymbolAsync(tuple.path);
        }

        /// <summary>
        /// Picks a file, loads it as a CustomNode, lets the user configure it, and only adds it to
        /// the favorites if every step succeeds.
        /// </summary>
        [RelayCommand(CanExecute = nameof(CanImportSymbol))]
        private async Task ImportSymbol()
        {
            CustomNode? customNode = await  ImportSymbolAsync();
            if (customNode == null)
            {
                return;
            }

            // A false result from the configuration dialog drops the loaded symbol without adding
            // it.
            if (!await ApplicationDialogService.ShowImportSymbolConfigDialogAsync(customNode))
            {
                return;
            }

            ToolboxViewModel.AddFavoriteNode(customNode);
        }
        #endregion

        #region Methods for node editing interaction.

        /// <summary>
        /// Turns the selection into an add template marked as cut, so placing it moves the nodes;
        /// refused for no selection, a BaseMark clone, or any node in the tree with Wisbaar Nee.
        /// </summary>
        public void Cut()
        {
            Node? cutCopy = RenderTargetViewModel.CloneSelectedNodes();
            if (cutCopy is null)
            {
                return;
            }

            if (cutCopy is BaseMark)
            {
                return;
            }

            // Walks the clone's whole tree, root included; the first node with Wisbaar Nee ends
            // the cut before the toolbox selection or the mode is changed.
            foreach(Node node in cutCopy.IterateDownInclusive)
            {
                if(node.Wisbaar == JaNee.Nee)
                {
                    return;
                }
                node.IsCut = true;
            }

            // Cleared and switched to Add before the template is set, because the Add-mode setter
            // copies the toolbox's SelectedNode into NodeTemplateToAdd; assigning cutCopy last
            // keeps it from being replaced.
            ToolboxViewModel.ClearSelection();

            DrawingMode = global::EditMode.Add;
            RenderTargetViewModel.NodeTemplateToAdd = cutCopy;
        }

        /// <summary>
        /// Clones the selected nodes for "Copy": regenerates every node and descendant id so the
        /// clone no longer shares a node id with the original.
        /// Returns <c>null</c> when the selection is invalid for copy (start node).
        /// </summary>
        private Node? CloneSelectedForCopy()
        {
            Node? copy = RenderTargetViewModel.CloneSelectedNodes();
            if (copy is null)
            {
                return null;
            }

            if (copy.IterateDownInclusive.Any(n => n is StartNode))
            {
                return null;
            }

            // New ids are assigned to the clone's nodes so it can be placed without clashing with
            // the original node ids.
            copy.GenerateNewIds();

            // Switching mode here lets the caller place the copy right away; in Add mode the
            // setter takes the toolbox selection as template until the caller selects the copy.
            DrawingMode = global::EditMode.Add;
            return copy;
        }
        #endregion

        #region Nodeviewcommand handlers.
        /// <summary>
        /// Raised when the render target reports a double click on an editable item; the same event
        /// args are passed on unchanged.
        /// </summary>
        public event EventHandler<ItemEventArgs>? RequestOpenTekstEditor;

        private void m_renderTargetViewModel_EditableDoubleClicked(object? sender, ItemEventArgs e)
        {
            RequestOpenTekstEditor?.Invoke(this, e);
        }

        /// <summary>
        /// The render target can ask for a mode change; it goes through the DrawingMode setter so
        /// all dependent state and commands refresh.
        /// </summary>
        private void m_renderTargetViewModel_DrawingModeChangeRequest(object? sender, MarkEventArgs e)
        {
            DrawingMode = e.GetMark();
        }

        /// <summary>
        /// Refreshes capabilities and then publishes the single selected node, or its adapter, for
        /// the property grid; several or no selected nodes give null.
        /// </summary>
        private void m_renderTargetViewModel_SelectionChanged(object? sender, EventArgs e)
        {
            UpdateCapabilities();

            // Update property viewmodel:
            ReadOnlyCollection<Node> nodes = RenderTargetViewModel.SelectedNodes;

            object? obj = null;
            if (nodes.Count == 1)
            {
                obj = nodes[0];

                // Find a specific property adapter, if any:
                obj = m_propertyAdapterStore.FindAdapter(obj)?? obj;
            }

            // Only update if selection really changed:
            if (MainSelectedObject == obj)
                return;

            MainSelectedObject = obj;

            // Update the SatelliteSelectedObject too:
            if (obj is Node n && n.IsSatellite && n is not Nota)
            {
                var satelliteAdapter = new SatelliteAdapter(n);
                SatelliteSelectedObject = satelliteAdapter;
            }
            else
            {
                SatelliteSelectedObject = null;
            }
        }

        /// <summary>
        /// After a cut is placed, the screen returns to Select mode.
        /// </summary>
        private void m_renderTargetViewModel_AfterCut(object? sender, EventArgs e)
        {
            DrawingMode = global::EditMode.Select;
        }

        /// <summary>
        /// Keeps the render target's add template in step with the toolbox selection, and refreshes
        /// the commands that depend on the toolbox tab and favorites.
        /// </summary>
        private void ToolboxPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ToolboxViewModel.SelectedNode))
            {
                UpdateCapabilities();
                DeleteSelectedCommand?.NotifyCanExecuteChanged();

                RenderTargetViewModel.NodeTemplateToAdd = ToolboxViewModel.SelectedNode;
            }
            else if(e.PropertyName == nameof(ToolboxViewModel.SelectedTabIndex) || e.PropertyName == nameof(ToolboxViewModel.FavoritesVisible))
            {
                ImportSymbolCommand?.NotifyCanExecuteChanged();
                DeleteSelectedCommand?.NotifyCanExecuteChanged();
            } 
        }

        /// <summary>
        /// Raises the capability properties bound by the UI and re-queries the commands whose
        /// CanExecute depends on selection or mode.
        /// </summary>
        private void UpdateCapabilities()
        {
            // Update UI properties: 
            OnPropertyChanged(nameof(IsSomethingSelected));
            OnPropertyChanged(nameof(IsSelectedNotSatellite));
            OnPropertyChanged(nameof(CanCopyElements));
            OnPropertyChanged(nameof(CanFindOnSituatieschema));

            FindOnFloorplanCommand?.NotifyCanExecuteChanged();
            AddToFavoritesCommand?.NotifyCanExecuteChanged();
            ImportSymbolCommand?.NotifyCanExecuteChanged();
        }
        #endregion

        #region Validation routines.

        /// <summary>
        /// Shows a warning and returns false when the toolbox reports no room for another favorite.
        /// </summary>
        private bool VerifyAddFavorite()
        {
            if (!ToolboxViewModel.CanAddFavorite)
            {
                MessageDialogService?.ShowMessage(EendraadschemaStrings.MSG_OnvoldoendeRuimteVoorToevoegenMessageText, EendraadschemaStrings.CBX_ToolBoxSelectorPageHeaderText, MessageButtons.OK, MessageIcon.Exclamation);
                return false;
            }

            return true;
        }

        #endregion

        /// <summary>
        /// Each label reads its text from the store on every get and is empty while ResourceStore
        /// is null.
        /// </summary>
        public string LabelFreeDrawing => ResourceStore?.GetString("TOP_FreeDraw") ?? string.Empty; // signal editing with 45-degree constraint...
        public string LabelDraw => ResourceStore?.GetString("TOP_ModeAdd") ?? string.Empty;
        public string LabelSelect => ResourceStore?.GetString("TOP_ModeSelect") ?? string.Empty;
        public string LabelDelete => ResourceStore?.GetString("TOP_Delete") ?? string.Empty;
        public string LabelCopy => ResourceStore?.GetString("TOP_Copy") ?? string.Empty;
        public string LabelMove => ResourceStore?.GetString("TOP_Cut") ?? string.Empty;
        public string LabelFavorite => ResourceStore?.GetString("TOP_Favoriet") ?? string.Empty;
        public string LabelImport => ResourceStore?.GetString("TOP_Import") ?? string.Empty;
        public string LabelChildIndexUp => ResourceStore?.GetString("TOP_ChildIndexUp") ?? string.Empty;
        public string LabelChildIndexDown => ResourceStore?.GetString("TOP_ChildIndexDown") ?? string.Empty;
        public string LabelFindOnFloorplan => ResourceStore?.GetString("TOP_VindInSituatieSchema") ?? string.Empty;
        /// <summary>
        /// Uses the same resource key as LabelFreeDrawing, so both labels show the same text.
        /// </summary>
        public string LabelFreeDraw => ResourceStore?.GetString("TOP_FreeDraw") ?? string.Empty; // signal editing with 45-degree constraint...
        public string LabelZoomIn => ResourceStore?.GetString("TRT_CAPTION_Zoom_In") ?? string.Empty;
        public string LabelZoomOut => ResourceStore?.GetString("TRT_CAPTION_Zoom_Out") ?? string.Empty;

        /// <summary>
        /// Raises PropertyChanged for all get-only localized label properties so the UI can re-bind after a language change.
        /// </summary>
        public void RaiseLocalizedLabelChanges()
        {
            OnPropertyChanged(nameof(LabelFreeDrawing));
            OnPropertyChanged(nameof(LabelDraw));
            OnPropertyChanged(nameof(LabelSelect));
            OnPropertyChanged(nameof(LabelDelete));
            OnPropertyChanged(nameof(LabelCopy));
            OnPropertyChanged(nameof(LabelMove));
            OnPropertyChanged(nameof(LabelFavorite));
            OnPropertyChanged(nameof(LabelImport));
            OnPropertyChanged(nameof(LabelChildIndexUp));
            OnPropertyChanged(nameof(LabelChildIndexDown));
            OnPropertyChanged(nameof(LabelFindOnFloorplan));
            OnPropertyChanged(nameof(LabelFreeDraw));
            OnPropertyChanged(nameof(LabelZoomIn));
            OnPropertyChanged(nameof(LabelZoomOut));
        }
    }
}
