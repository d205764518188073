/*
 * Acts as the view model behind a render target that shows one page of a Grondplan. It holds the
 * current Document, its cached Grondplan and the selected page index. Keyboard and mouse input is
 * routed by Mode to four state objects, each built once in the constructor with a reference back
 * to this instance, and their events are re-raised here with this instance as sender. Input
 * handlers return lists of Rectangle2D areas, and several paths return Rectangle2D.Infinite
 * instead of a computed area. Copy and Paste go through an IClipboardManager and keep a per-page
 * offset so that repeated pastes are shifted from one another; a change of page resets the undo
 * history.
 */
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Platform;
using Valdator.Ixdevik.Platform.Util;
using Valdator.Ixdevik.RenderBehaviours;
using System;
using System.Collections.Generic;
using System.Linq;

using DataFormats = Valdator.Ixdevik.Platform.DefaultClipboardDataFormat;
using System.ComponentModel;
using Valdator.Math;
using Valdator.Drawing;
using Valdator.UndoRedo;
using Valdator.Json;
using System.Text.Json;
using Valdator.Ixdevik.Renderers;
using Valdator.Ixdevik.RenderTargets;
using System.ComponentModel.DataAnnotations;

namespace Valdator.Ixdevik.ViewModels
{
    /// <summary>
    /// Both interfaces are served through the Iterate... properties below, which read from
    /// CurrentPage and from the state objects' in-progress items.
    /// </summary>
    public class GrondplanRenderTargetViewModel : RenderTargetBaseViewModel, IGrondplanDataForScreenRenderer, IGrondplanQuerying
    {
        #region SelectionChanged Event
        /// <summary>
        /// Raised in two ways: directly through OnSelectionChanged for loose-node selection and
        /// explicit SetSelection calls, and relayed from the select state's own event.
        /// </summary>
        public event EventHandler<EventArgs>? SelectionChanged;
        #endregion

        #region SelectionBoundingRectangleChanged Event
        /// <summary>
        /// Relayed unchanged from the select state, which computes the rectangle.
        /// </summary>
        public event EventHandler<Rectangle2D>? SelectionBoundingRectangleChanged;
        #endregion

        #region Private Fields
        private readonly IClipboardManager _clipboardManager;

        /// <summary>
        /// Set in OnDocumentPropertyChanged and reset at the start of LayoutChanged_, so every
        /// document property change leads to one LayoutChanged_ call.
        /// </summary>
        private bool _documentLayoutInitialized;
        private GrondplanMode _mode;
        /// <summary>
        /// The only selection used in SelectLooseNode mode, kept apart from the Selected flags on
        /// designables; it is cleared when Mode leaves that mode.
        /// </summary>
        private GrondplanNode? _currentLooseNode;

        private SnapTargets _snapTargets;

        /// <summary>
        /// Each state receives this instance; the loose-node state is the only one built without
        /// the modifier key provider.
        /// </summary>
        private readonly AddTwoPointElementState _addTwoPointElementState;
        private readonly AddGrondplanNodeState _addGrondplanNodeState;
        private readonly SelectModeGrondplanState _selectModeState;
        private readonly SelectLooseNodeModeGrondplanState _selectLooseNodeModeGrondplanState;

        /// <summary>
        /// Maps a page index to the offset that the next paste on that page is moved by. Copy
        /// resets it to one entry for the current page; each paste on a page uses the stored value
        /// and then adds another step; a bitmap paste removes the page's entry.
        /// </summary>
        private readonly IDictionary<int, Vector2D> _pastedAt = new Dictionary<int, Vector2D>();

        private Document? _document;
        private Grondplan? _grondplan = null;
        private int _currentPageIndex = 0;

        /// <summary>
        /// Receives every mouse down, move and up; its PureClick event is forwarded to the select
        /// state.
        /// </summary>
        private readonly PureClickDetector _pureClickDetector = new PureClickDetector();
        #endregion

        #region Constructor
        /// <summary>
        /// The state events are wired here so that listeners of this view model get the same
        /// notifications with this instance as sender.
        /// </summary>
        public GrondplanRenderTargetViewModel(IModifierKeyProvider modifierKeyProvider, IClipboardManager clipboardManager)
        {
            _clipboardManager = clipboardManager;

            _addTwoPointElementState = new AddTwoPointElementState(this, modifierKeyProvider);
            _addGrondplanNodeState = new AddGrondplanNodeState(this, modifierKeyProvider);
            _selectModeState = new SelectModeGrondplanState(this, modifierKeyProvider);
            _selectLooseNodeModeGrondplanState = new SelectLooseNodeModeGrondplanState(this);

            _addTwoPointElementState.CurrentTwoPointElementChanged += (object? sender, EventArgs e) =>
            {
                CurrentTwoPointElementChanged?.Invoke(this, EventArgs.Empty);
            };
            _addTwoPointElementState.TwoPointElementTemplateChanged += _addTwoPointElementState_TwoPointElementTemplateChanged;
            _selectModeState.SelectionChanged += _selectModeState_SelectionChanged;
            _selectModeState.SelectionBoundingRectangleChanged += _selectModeState_SelectionBoundingRectangleChanged;
            _selectModeState.FocusedVergrendelbareChanged += _selectModeState_FocusedVergrendelbareChanged;
            _pureClickDetector.PureClick += PureClickDetector_PureClick;
        }
        #endregion

        #region Events

        #region CurrentTwoPointElementChanged
        public event EventHandler<EventArgs>? CurrentTwoPointElementChanged;
        #endregion

        #region TwoPointElementTemplateChanged
        public event EventHandler<EventArgs>? TwoPointElementTemplateChanged;
        #endregion

        #region FocusedVergrendelbareChanged
        public event EventHandler<EventArgs>? FocusedVergrendelbareChanged;
        #endregion

        #region ModeChanged
        public event EventHandler<EventArgs>? ModeChanged;
        #endregion

        #region VisibleNodeChanged
        /// <summary>
        /// Raised by ShowAndSelect with the node position and optional zoom.
        /// </summary>
        public event EventHandler<VisibleNodeChangedEventArgs>? VisibleNodeChanged;
        #endregion

        #region LayoutChanged
        /// <summary>
        /// Raised from the Document setter and from LayoutChanged_, and both pass true.
        /// </summary>
        public event EventHandler<bool>? LayoutChanged;
        #endregion

        #endregion

        #region Properties

        #region Instellingen
        /// <summary>
        /// Read by LayoutChanged_ to choose how the loose-node selection is handled; when null,
        /// that step is skipped.
        /// </summary>
        private Instellingen? _instellingen;

        public Instellingen? Instellingen
        {
            get => _instellingen;
            set => _instellingen = value;
        }
        #endregion

        #region UserInterfaceService
        private IDoBackgroundTask? _userInterfaceService;
        /// <summary>
        /// Must be set before pasting content that contains an EmbeddedFile, because Paste
        /// dereferences it with the null-forgiving operator.
        /// </summary>
        public IDoBackgroundTask? UserInterfaceService
        {
            get => _userInterfaceService;
            set => _userInterfaceService = value;
        }
        #endregion

        #region Visible
        private bool _visible = false;
        /// <summary>
        /// Readable only inside the class; LayoutChanged_ does nothing while it is false. The value
        /// is set through VisibleValueChanged.
        /// </summary>
        public bool Visible
        {
            private get
            {
                return _visible;
            }
            set
            {
                _visible = value;
            }
        }
        #endregion

        /// <summary>
        /// Set only by RenderScaleValueChanged.
        /// </summary>
        public float RenderScale { get; private set; }

        /// <summary>
        /// Moves the PropertyChanged and NeedRefresh handlers from the old document to the new one,
        /// so a replaced document no longer reaches this instance. Only the root nodes present at
        /// assignment time are subscribed. The page index is left as it is, so CurrentPage returns
        /// null if that index is past the new plan's pages.
        /// </summary>
        public Document? Document
        {
            get => _document;
            set
            {
                if (_document != null)
                {
                    _document.PropertyChanged -= OnDocumentPropertyChanged;
                    foreach (var rootNode in _document.RootNodes)
                    {
                        rootNode.NeedRefresh -= HandleNodeNeedRefresh;
                    }
                }

                _document = value;

                if (_document != null)
                {
                    _document.PropertyChanged += OnDocumentPropertyChanged;
                    foreach (var rootNode in _document.RootNodes)
                    {
                        rootNode.NeedRefresh += HandleNodeNeedRefresh;
                    }
                }

                // The Grondplan is cached here, and LayoutChanged is raised with true even when
                // the new document is null.
                _grondplan = _document?.Grondplan;
                LayoutChanged?.Invoke(this, true);
            }
        }

        /// <summary>
        /// Returns the value cached when Document was set, not a fresh read of Document.Grondplan.
        /// </summary>
        public Grondplan? Grondplan
        {
            get
            {
                return _grondplan;
            }
        }

        /// <summary>
        /// Returns Guid.Empty outside SelectLooseNode mode or when no loose node is current.
        /// </summary>
        public Guid CurrentLooseNodeHighlightId
        {
            get
            {
                if (Mode != GrondplanMode.SelectLooseNode || _currentLooseNode == null)
                    return Guid.Empty;

                return _currentLooseNode.NodeId;
            }
        }

        public int CurrentPageIndex
        {
            get => _currentPageIndex;
            set
            {
                // The value is clamped to a valid page index, so out-of-range values select the
                // first or last page. Grondplan must be set, and a plan with no pages gives
                // index 0.
                var page = System.Math.Clamp(value, 0, System.Math.Max(0, Grondplan!.Pages.Count - 1));
                // For example, with 3 pages a value of 7 becomes 2 and -1 becomes 0. Setting the
                // page that is already current returns here, so neither the selection nor the undo
                // history is cleared.
                if (_currentPageIndex == page)
                    return;

                // Selection, focus and the element in progress are cleared while the index still
                // names the old page.
                ClearSelection();
                _selectModeState.FocusedVergrendelbare = null;
                _addTwoPointElementState.CurrentTwoPointElement = null;

                _currentPageIndex = page;

                //clear undo history
                Globals.UndoEngine.Reset();

                Refresh();
            }
        }

        /// <summary>
        /// Returns null when there is no plan or when the index is at or past the page count.
        /// </summary>
        public GrondplanPage? CurrentPage
        {
            get
            {
                if (Grondplan == null)
                    return null;

                if (Grondplan.Pages.Count <= _currentPageIndex)
                    return null;

                return Grondplan.Pages[_currentPageIndex];
            }
        }

        /// <summary>
        /// Any change discards the element and node in progress, deselects every designable on the
        /// page and clears focus before ModeChanged is raised; setting the current mode again does
        /// nothing.
        /// </summary>
        public GrondplanMode Mode
        {
            get { return _mode; }
            set
            {
                if (value == _mode)
                    return;

                if (_mode == GrondplanMode.SelectLooseNode)
                    _currentLooseNode = null;

                _mode = value;
                _addTwoPointElementState.CurrentTwoPointElement = null;
                _addGrondplanNodeState.CurrentGrondPlanNode = null;

                // The bool result is ignored here, so OnSelectionChanged is not called from this
                // path; any notice comes through the state's own SelectionChanged event.
                _selectModeState.SetSelection(IterateAllDesignablesOnCurrentPage, false);
                _selectModeState.FocusedVergrendelbare = null;
                ModeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        #region IterateAllDesignablesOnCurrentPage

        /// <summary>
        /// A lazy iterator that reads CurrentPage again on each enumeration and yields nothing when
        /// there is no page.
        /// </summary>
        public IEnumerable<Designable> IterateAllDesignablesOnCurrentPage
        {
            get
            {
                var page = CurrentPage;

                if (page == null)
                    yield break;

                foreach (var designable in page.IterateDesignablesOnPage)
                    yield return designable;
            }
        }

        #endregion

        /// <summary>
        /// In SelectLooseNode mode this yields zero or one item, the current loose node, and
        /// ignores the Selected flags; otherwise it filters the page's designables on Selected.
        /// </summary>
        public IEnumerable<Designable> IterateAllSelectedDesignablesOnCurrentPage
        {
            get
            {
                if (Mode == GrondplanMode.SelectLooseNode)
                {
                    if (_currentLooseNode != null)
                        yield return _currentLooseNode;

                    yield break;
                }

                foreach (var d in IterateAllDesignablesOnCurrentPage)
                {
                    if (d.Selected)
                        yield return d;
                }
            }
        }

        /// <summary>
        /// Selected designables whose CanCopyPaste is false are skipped, so Copy can put an empty
        /// list on the clipboard.
        /// </summary>
        public IEnumerable<Designable> IterateAllDesignablesToCopyOnCurrentPage
        {
            get
            {
                foreach (var designable in IterateAllSelectedDesignablesOnCurrentPage)
                {
                    if (!designable.CanCopyPaste)
                        continue;

                    yield return designable;
                }
            }
        }

        /// <summary>
        /// The node being placed by the add-node state is yielded last, after the page's own nodes.
        /// </summary>
        public IEnumerable<GrondplanNode> IterateAllGrondplanNodesOnCurrentPageIncludingCurrent
        {
            get
            {
                var page = CurrentPage;

                if (page == null)
                    yield break;

                foreach (var node in page.GrondplanNodes)
                    yield return node;

                if (_addGrondplanNodeState.CurrentGrondPlanNode != null)
                    yield return _addGrondplanNodeState.CurrentGrondPlanNode;
            }
        }

        public IEnumerable<GrondplanElement> IterateAllElementsOnCurrentPageExcludingCurrent
        {
            get
            {
                var page = CurrentPage;

                if (page == null)
                    yield break;

                foreach (var element in page.GrondplanElementen)
                    yield return element;
            }
        }

        /// <summary>
        /// The page's elements come first, then the two-point element being drawn, if there is one.
        /// </summary>
        public IEnumerable<GrondplanElement> IterateAllElementsOnCurrentPageIncludingCurrent
        {
            get
            {
                var elements = IterateAllElementsOnCurrentPageExcludingCurrent;

                if (elements != null)
                {
                    foreach (var element in elements)
                        yield return element;
                }

                if (_addTwoPointElementState.CurrentTwoPointElement != null)
                    yield return _addTwoPointElementState.CurrentTwoPointElement;
            }
        }

        #region SnapTargets
        /// <summary>
        /// Setting this pushes the same value to the three states that snap; the loose-node state
        /// does not receive it.
        /// </summary>
        public SnapTargets SnapTargets
        {
            get => _snapTargets;
            set
            {
                _snapTargets = value;
                _addTwoPointElementState.SnapTargets = _snapTargets;
                _addGrondplanNodeState.SnapTargets = _snapTargets;
                _selectModeState.SnapTargets = _snapTargets;
            }
        }
        #endregion

        #region TwoPointGrondplanElementTemplate
        public TwoPointGrondplanElement? TwoPointGrondplanElementTemplate
        {
            get
            {
                return _addTwoPointElementState.TwoPointGrondplanElementTemplate;
            }
            set
            {
                _addTwoPointElementState.TwoPointGrondplanElementTemplate = value;
            }
        }
        #endregion

        #region CurrentTwoPointElement
        public TwoPointGrondplanElement? CurrentTwoPointElement
        {
            get
            {
                return _addTwoPointElementState.CurrentTwoPointElement;
            }
            set
            {
                _addTwoPointElementState.CurrentTwoPointElement = value;
            }
        }
        #endregion

        /// <summary>
        /// Setting this also calls Refresh; the other node-state setters below only pass the value
        /// on.
        /// </summary>
        public Guid NodeIdToAdd
        {
            get => _addGrondplanNodeState.NodeIdToAdd;
            set
            {
                _addGrondplanNodeState.NodeIdToAdd = value;
                Refresh();
            }
        }

        public Node? LooseNodeToAdd
        {
            get => _addGrondplanNodeState.LooseNodeToAdd;
            set
            {
                _addGrondplanNodeState.LooseNodeToAdd = value;
            }
        }

        public Valdator.Drawing.Color NodeColor
        {
            get => _addGrondplanNodeState.NodeColor;
            set
            {
                _addGrondplanNodeState.NodeColor = value;
            }
        }

        #region FocusedVergrendelbare
        /// <summary>
        /// Read-only here; it is cleared through ClearFocusedVergrendelbare or by a change of mode
        /// or page.
        /// </summary>
        public Designable? FocusedVergrendelbare
        {
            get
            {
                return _selectModeState.FocusedVergrendelbare;
            }
        }
        #endregion

        #endregion

        #region Public Methods

        public void SetSelection(Designable designable, bool selected)
        {
            // Wraps the single item in a collection expression and uses the overload below.
            SetSelection([designable], selected);
        }

        public void SetSelection(IEnumerable<Designable> designables, bool selected)
        {
            // OnSelectionChanged is raised only when the state reports that at least one Selected
            // flag changed.
            var change = _selectModeState.SetSelection(designables, selected);
            if (change)
                OnSelectionChanged();
        }

        public void SelectAll()
        {
            // Refresh is called directly, and no SelectionChanged is raised from this method
            // itself.
            _selectModeState.SelectAll();
            Refresh();
        }

        public void ClearSelection()
        {
            // In loose-node mode only _currentLooseNode is reset, and SelectionChanged is raised
            // only if a node was current.
            if (Mode == GrondplanMode.SelectLooseNode)
            {
                if (_currentLooseNode != null)
                {
                    _currentLooseNode = null;
                    OnSelectionChanged();
                }

                return;
            }

            _selectModeState.ClearSelection();
        }

        public void DeleteSelection()
        {
            _selectModeState.DeleteSelection();
        }

        public void ClearFocusedVergrendelbare()
        {
            _selectModeState.FocusedVergrendelbare = null;
        }

        public bool FocusVergrendeldeIfOnlySelected()
        {
            return _selectModeState.FocusVergrendeldeIfOnlySelected();
        }

        public Rectangle2D SelectionArea { get => _selectModeState.SelectionArea; }

        /// <summary>
        /// Does nothing while Editable is set. Any exception from building the list or writing the
        /// clipboard is discarded and leaves _pastedAt unchanged. On success, the offsets restart
        /// with only the current page at one step, so the first paste here is shifted by (500, 500)
        /// from the copied items.
        /// </summary>
        public void Copy()
        {
            if (Editable != null)
                return;

            try
            {
                var l = IterateAllDesignablesToCopyOnCurrentPage.ToList();
                _clipboardManager.SetData(DataFormats.DesignableCollection, l);
                _pastedAt.Clear();
                _pastedAt.Add(CurrentPageIndex, PasteOffsets.pasteOffset);
            }
            catch
            { }
        }

        public bool Paste(Vector2D centerScreen)
        {
            if (Editable != null)
                return false;

            var l = new List<Designable>();

            try
            {
                // A designable collection takes precedence; a bitmap is tried only when no
                // collection is on the clipboard. A failed TryGetData for the collection returns
                // false, while a null list after success is caught by the count check below.
                if (_clipboardManager.ContainsData(DataFormats.DesignableCollection))
                {
                    if (!_clipboardManager.TryGetData(DataFormats.DesignableCollection, out l))
                        return false;
                }
                else
                if (_clipboardManager.ContainsData(DataFormats.Bitmap))
                {
                    if (_clipboardManager.TryGetData(DataFormats.Bitmap, out IBitmap? bmp))
                    {
                        // Each side is ten times the bitmap size, clamped: a width of 50 gives
                        // 500, which is raised to 1000, and a width of 3000 gives 30000, which is
                        // cut to 20000. The height is capped at 12000.
                        var f = new Figuur() { Image = bmp, Breedte = System.Math.Min(20000, System.Math.Max(1000, 10 * bmp.Width)), Hoogte = System.Math.Min(12000, System.Math.Max(1000, 10 * bmp.Height)) };
                        f.Move(centerScreen);
                        // Removing the page entry means this bitmap gets a zero offset, and the
                        // next paste on the page starts a new entry at one step.
                        _pastedAt.Remove(CurrentPageIndex);
                        l.Add(f);
                    }
                }
            }
            catch
            {
                return false;
            }

            if (l == null || l.Count == 0)
                return false;

            // When any pasted item is an EmbeddedFile, AfterDeserialized runs through
            // UserInterfaceService as a background task; otherwise it runs inline. Paste continues
            // as soon as DoBackgroundTask returns.
            var contains = l.Any(a => a is EmbeddedFile);
            if (contains)
            {
                UserInterfaceService!.DoBackgroundTask("Paste", "Bijlagen kopiëren...", (object? a, DoWorkEventArgs b) =>
                {
                    foreach (GrondplanElement item in l.OfType<GrondplanElement>())
                    {
                        item.AfterDeserialized();
                    }
                });
            }
            else
            {
                foreach (var item in l.OfType<GrondplanElement>())
                {
                    item.AfterDeserialized();
                }
            }

            // After Copy the entry is (500, 500): the first paste moves the items by (500, 500)
            // and stores (1000, 1000), and the second moves them by (1000, 1000). A page with no
            // entry gets a zero offset now and (500, 500) the next time.
            Vector2D offsetLocal = new Vector2D(0, 0);
            if (_pastedAt.ContainsKey(CurrentPageIndex))
            {
                offsetLocal = _pastedAt[CurrentPageIndex];
                _pastedAt[CurrentPageIndex] += PasteOffsets.pasteOffset;
            }
            else
            {
                _pastedAt.Add(CurrentPageIndex, PasteOffsets.pasteOffset);
            }

            // Moving and adding the items happen inside one undo transaction, which is completed
            // only after every item has been handled.
            using (var transaction = Globals.UndoEngine.StartTransaction())
            {
                if (!offsetLocal.IsNullVector)
                {
                    foreach (var designable in l)
                        designable?.Move(offsetLocal);
                }

                foreach (var gp in l)
                {
                    var grondplanElement = gp as GrondplanElement;

                    if (grondplanElement != null)
                    {
                        // Each pasted element gets a new Id so that it does not share one with the
                        // copied original. CurrentPage is assumed to exist here.
                        grondplanElement.Id = Guid.NewGuid();
                        CurrentPage.GrondplanElementen.Add(grondplanElement);
                        continue;
                    }

                    // Nodes are pasted only when the document has a loose root node and the loose
                    // node they refer to still exists under it; otherwise they are skipped without
                    // notice.
                    if (Document.LooseRootNode == null)
                        continue;

                    var looseNode = gp as GrondplanNode;
                    if (looseNode == null)
                        continue;

                    var looseNodeAvailable = Document.LooseRootNode.IterateDownInclusive.Where(a => a.Id == looseNode.NodeId).FirstOrDefault();
                    if (looseNodeAvailable == null)
                        continue;

                    // The loose node found is cloned with a fresh Id and added to the document,
                    // and the pasted GrondplanNode is pointed at the clone, so the copy and the
                    // original refer to separate loose nodes.
                    var newLooseNode = looseNodeAvailable.Clone(false);
                    newLooseNode.Id = Guid.NewGuid();
                    Document.AddLooseNode(newLooseNode);

                    looseNode.NodeId = newLooseNode.Id;
                    CurrentPage.GrondplanNodes.Add(looseNode);
                }

                transaction.Complete();
            }

            // After the transaction, the whole page is deselected and only the page designables
            // found in l by Contains are selected, so focus and selection end on the pasted items.
            SetSelection(IterateAllDesignablesOnCurrentPage, false);
            ClearFocusedVergrendelbare();

            var list = new List<Designable>();
            foreach (var designable in IterateAllDesignablesOnCurrentPage)
            {
                if (l.Contains(designable))
                    list.Add(designable);
            }
            SetSelection(list, true);

            return true;
        }

        /// <summary>
        /// Only designables with an entry in StateScrollerRegistry are changed, and the Apply call
        /// is wrapped in an undo transaction.
        /// </summary>
        public void FlipDesignable(Designable designable)
        {
            if (designable == null || !StateScrollerRegistry.Instance.HasEntryFor(designable))
                return;

            using (var transaction = Globals.UndoEngine.StartTransaction())
            {
                StateScrollerRegistry.Instance.Apply(designable);
                transaction.Complete();
            }
        }

        /// <summary>
        /// The page is switched first, which clears the selection and undo history when the page
        /// differs. In loose-node mode the node becomes _currentLooseNode; otherwise it becomes the
        /// only selected designable. Either way, VisibleNodeChanged carries the node's position and
        /// the optional zoom.
        /// </summary>
        public void ShowAndSelect(int page, GrondplanNode grondplanNode, float? zoom)
        {
            this.CurrentPageIndex = page;

            if (Mode == GrondplanMode.SelectLooseNode)
            {
                _currentLooseNode = grondplanNode;
                OnSelectionChanged();
                VisibleNodeChanged?.Invoke(this, new VisibleNodeChangedEventArgs() { WorldLocation = grondplanNode.Position, Zoom = zoom });
                return;
            }

            ClearSelection();
            SetSelection(grondplanNode, true);
            VisibleNodeChanged?.Invoke(this, new VisibleNodeChangedEventArgs() { WorldLocation = grondplanNode.Position, Zoom = zoom });
        }

        /// <summary>
        /// Only in SelectLooseNode mode. With keepCurrentIfLoose, the method stops when
        /// ContainsLooseNode reports the current id. Otherwise the document supplies the next node
        /// in the requested direction, possibly on another page. If there is none, the current node
        /// is kept when ContainsLooseNode is true and cleared otherwise.
        /// </summary>
        public void SelectNextLooseNode(bool keepCurrentIfLoose, bool reverse)
        {
            if (Mode != GrondplanMode.SelectLooseNode)
                return;

            // FirstOrDefault gives Guid.Empty when no loose node is current, which leads to
            // SelectFirstLooseNode.
            var currentLooseNodeId = IterateAllSelectedDesignablesOnCurrentPage.OfType<GrondplanNode>().Where(a => a != null).Select(a => a.NodeId).FirstOrDefault();

            if (currentLooseNodeId == Guid.Empty)
            {
                SelectFirstLooseNode();
                return;
            }

            if (keepCurrentIfLoose && Document.ContainsLooseNode(currentLooseNodeId, false))
                return;

            var node = Document.FindNextGrondplanNode(currentLooseNodeId, reverse);
            if (node != null)
            {
                ShowAndSelect(node.GrondplanPageIndex, node.GrondplanNode, null);
                return;
            }

            if (Document.ContainsLooseNode(currentLooseNodeId, false))
                return;

            ClearSelection();
        }

        /// <summary>
        /// Clears the loose-node selection, then takes the first entry in the ordered list whose
        /// page index equals the current page. Loose nodes on other pages are never chosen, and
        /// nothing is selected if the page has none.
        /// </summary>
        public void SelectFirstLooseNode()
        {
            if (Mode != GrondplanMode.SelectLooseNode)
                return;

            ClearSelection();

            var all = Document.IterateLooseGrondplanNodesOrdered(false).ToList();

            if (all == null || all.Count < 1)
                return;

            var gn = all.Where(a => a.GrondplanPageIndex == CurrentPageIndex).FirstOrDefault();
            if (gn == null)
                return;

            ShowAndSelect(gn.GrondplanPageIndex, gn.GrondplanNode, null);
        }

        /// <summary>
        /// Only the two-point and select states are told to cancel; the add-node and loose-node
        /// states are not called.
        /// </summary>
        public override void CancelOngoingActions()
        {
            base.CancelOngoingActions();
            _addTwoPointElementState.CancelOngoingActions();
            _selectModeState.CancelOngoingActions();
        }

        /// <summary>
        /// The (sender, value) signature lets these two methods be attached directly to event-style
        /// callbacks.
        /// </summary>
        public void RenderScaleValueChanged(object sender, float renderScale)
        {
            RenderScale = renderScale;
        }

        public void VisibleValueChanged(object sender, bool visible)
        {
            this.Visible = visible;
        }
        #endregion

        #region IShellHost

        /// <summary>
        /// With an Editable set, every key press goes to it and Rectangle2D.Infinite is reported.
        /// Otherwise the two-point and select states both receive the char whatever the Mode, and
        /// their areas are concatenated. The first tuple item is true on every path.
        /// </summary>
        public override (bool, List<Rectangle2D>) OnKeyPress(char c)
        {
            List<Rectangle2D> list = new List<Rectangle2D>();

            if (Editable != null)
            {
                Editable.OnKeyPress(c);
                list.Add(Rectangle2D.Infinite);
            }
            else
            {
                list.AddRange(_addTwoPointElementState.OnKeyPress(c));
                list.AddRange(_selectModeState.OnKeyPress(c));
            }

            return (true, list);
        }

        public override (bool, List<Rectangle2D>) OnKeyDown(IKeyCodeProvider keyCodeProvider, IModifierKeyProvider modifierKeyProvider)
        {
            List<Rectangle2D> list = new List<Rectangle2D>();

            // This check comes before Escape, so in loose-node mode Escape does not cancel ongoing
            // actions and only Rectangle2D.Zero is returned.
            if (Mode == GrondplanMode.SelectLooseNode)
            {
                list.Add(Rectangle2D.Zero);
                return (true, list);
            }

            if (keyCodeProvider.IsEscape)
            {
                CancelOngoingActions();
                list.Add(Rectangle2D.Infinite);
                return (true, list);
            }

            if (this.Editable != null)
            {
                Editable.OnKeyDown(keyCodeProvider, modifierKeyProvider);
                return (true, new List<Rectangle2D>() { Rectangle2D.Infinite });
            }

            list.AddRange(_selectModeState.OnKeyDown(keyCodeProvider, modifierKeyProvider));

            return (true, list);
        }

        /// <summary>
        /// The click detector and _addTwoPointElementState.OnMouseMove receive every move in every
        /// mode. Each of the three helpers returns an empty list unless Mode matches its own mode,
        /// so at most one of them adds areas.
        /// </summary>
        public List<Rectangle2D> OnMouseMove(Vector2D worldPos, IMouseButtonProvider mouseButton)
        {
            _pureClickDetector.OnMouseMove(worldPos, mouseButton);

            _addTwoPointElementState.OnMouseMove(worldPos);

            List<Rectangle2D> rectangles = new List<Rectangle2D>();
            rectangles.AddRange(OnMouseMoveWhileAddingTwoPointElement(worldPos, mouseButton));
            rectangles.AddRange(OnMouseMoveWhileAddingGrondplanNode(worldPos, mouseButton));
            rectangles.AddRange(OnMouseMoveWhileSelecting(worldPos, mouseButton));

            return rectangles;
        }

        public List<Rectangle2D> OnMouseDown(Vector2D worldPos, IMouseButtonProvider mouseButton)
        {
            _pureClickDetector.OnMouseDown(worldPos, mouseButton);

            // The right button is checked first, so when both buttons are down the left-button
            // handling is skipped.
            if (mouseButton.RightButton)
                return OnMouseDownWithRightMouseButton(worldPos, mouseButton);

            if (!mouseButton.LeftButton)
                return new List<Rectangle2D>();

            return OnMouseDownWithLeftMouseButton(worldPos);
        }

        private void PureClickDetector_PureClick(object? sender, EventArgs e)
        {
            _selectModeState.OnPureClick();
        }

        /// <summary>
        /// The select state handles moves only in AddAfbeelding mode.
        /// </summary>
        private List<Rectangle2D> OnMouseMoveWhileSelecting(Vector2D pos, IMouseButtonProvider mouseButton)
        {
            if (Mode == GrondplanMode.AddAfbeelding)
                return _selectModeState.OnMouseMoveWhileSelecting(pos);

            return new List<Rectangle2D>();
        }


        private List<Rectangle2D> OnMouseMoveWhileAddingTwoPointElement(Vector2D pos, IMouseButtonProvider mouseButton)
        {
            if (Mode == GrondplanMode.AddTwoPointElement)
            {
                return _addTwoPointElementState.OnMouseMoveWhileAddingTwoPointElement(pos);
            }

            return new List<Rectangle2D>();
        }

        private List<Rectangle2D> OnMouseMoveWhileAddingGrondplanNode(Vector2D pos, IMouseButtonProvider mouseButton)
        {
            if (Mode == GrondplanMode.AddGronplanNode)
            {
                return _addGrondplanNodeState.OnMouseMoveWhileAddingGrondplanNode(pos);
            }

            return new List<Rectangle2D>();
        }

        /// <summary>
        /// Tries the node state, then flipping the two-point element, then the select state. The
        /// node helper returns false on every call, so the flip check always runs, and the select
        /// branch runs whenever no flip happened. A flip adds no area to the list.
        /// </summary>
        private List<Rectangle2D> OnMouseDownWithRightMouseButton(Vector2D pos, IMouseButtonProvider mouseButton)
        {
            var list = new List<Rectangle2D>();

            if (OnRightMouseDownWithAddGrondplanNode(pos, mouseButton))
                list.Add(Rectangle2D.Infinite);
            else if (OnRightMouseDownWithAddTwoPointElement(pos, mouseButton))
                ;
            else
                OnMouseDownWhileSelecting(pos, mouseButton);

            return list;
        }

        /// <summary>
        /// Forwards the press to the node state in any Mode and returns false on every path.
        /// </summary>
        private bool OnRightMouseDownWithAddGrondplanNode(Vector2D pos, IMouseButtonProvider mouseButton)
        {
            if (mouseButton.RightButton)
            {
                _addGrondplanNodeState.OnMouseDownWhileAddingGrondplanNode(pos, mouseButton);
            }

            return false;
        }


        //returns true if two pointelement was flipped
        private bool OnRightMouseDownWithAddTwoPointElement(Vector2D veto, IMouseButtonProvider mouseButton)
        {
            if (mouseButton.RightButton)
            {
                if (Mode == GrondplanMode.AddTwoPointElement)
                {
                    var tpe = _addTwoPointElementState.CurrentTwoPointElement;
                    if (tpe != null)
                    {
                        // Flipping goes through FlipDesignable, so it is undoable and skipped for
                        // elements without a registry entry; true is still returned in that case.
                        FlipDesignable(tpe);
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Passes the right-button press to the select state in any Mode; the caller ignores the
        /// false result.
        /// </summary>
        private bool OnMouseDownWhileSelecting(Vector2D vec, IMouseButtonProvider mouseButton)
        {
            if (mouseButton.RightButton)
            {
                _selectModeState.OnMouseDownWhileSelecting(vec, mouseButton);
            }

            return false;
        }

        /// <summary>
        /// In the two adding modes the click goes to that state and an empty list is returned.
        /// AddAfbeelding and SelectLooseNode report Rectangle2D.Infinite after handling the click,
        /// and any other mode does nothing.
        /// </summary>
        private List<Rectangle2D> OnMouseDownWithLeftMouseButton(Vector2D vec)
        {
            var list = new List<Rectangle2D>();

            if (Mode == GrondplanMode.AddTwoPointElement)
            {
                _addTwoPointElementState.OnMouseDownWhileAddingTwoPointElementNodeWithLeftButtonDown(vec);

                return list;
            }

            if (Mode == GrondplanMode.AddGronplanNode)
            {
                _addGrondplanNodeState.OnMouseDownWhileAddingGrondplanNodeWithLeftButtonDown(vec);
                return list;
            }

            if (Mode == GrondplanMode.AddAfbeelding)
            {
                _selectModeState.OnMouseDownWhileSelectingWithLeftButtonDown(vec);
                list.Add(Rectangle2D.Infinite);
            }
            else if (Mode == GrondplanMode.SelectLooseNode)
            {
                _selectLooseNodeModeGrondplanState.OnMouseDownWhileSelectingLooseNodeWithLeftButtonDown(vec);
                list.Add(Rectangle2D.Infinite);
            }

            return list;
        }

        /// <summary>
        /// The click detector gets every release; the select state gets it only in AddAfbeelding
        /// mode.
        /// </summary>
        public void OnMouseUp(Vector2D worldPos, IMouseButtonProvider mouseButton)
        {
            _pureClickDetector.OnMouseUp(worldPos, mouseButton);

            if (Mode == GrondplanMode.AddAfbeelding)
                _selectModeState.OnMouseUp(worldPos, mouseButton);
        }

        #endregion

        #region Private Methods

        private void OnDocumentPropertyChanged(object? sender, EventArgs e)
        {
            if (!_documentLayoutInitialized)
            {
                _documentLayoutInitialized = true;
                LayoutChanged_();
            }
        }

        /// <summary>
        /// A NeedRefresh from any subscribed root node triggers a Refresh.
        /// </summary>
        private void HandleNodeNeedRefresh(object? sender, EventArgs e)
        {
            Refresh();
        }

        private void LayoutChanged_()
        {
            // The flag is reset first, so later property changes call back in even when this
            // returns early because Visible is false.
            _documentLayoutInitialized = false;

            if (!Visible)
                return;

            // With AutoLinksbovenRechtsonder, the selection moves on to the next loose node but
            // keeps the current one if it is still loose. Any other setting clears the loose-node
            // selection.
            if (Mode == GrondplanMode.SelectLooseNode && Instellingen != null)
            {
                if (Instellingen.LosseSymbolenSelectiemodus == LosseSymbolenSelectiemodus.AutoLinksbovenRechtsonder)
                    SelectNextLooseNode(true, false);
                else
                    ClearSelection();
            }

            LayoutChanged?.Invoke(this, true);
        }

        /// <summary>
        /// Equivalent to a null-conditional invoke; it is kept separate from the relay handler
        /// below, which serves the select state's event.
        /// </summary>
        private void OnSelectionChanged()
        {
            if (this.SelectionChanged == null)
                return;

            SelectionChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// These handlers re-raise state events with this instance as sender; the bounding
        /// rectangle is passed through unchanged.
        /// </summary>
        private void _addTwoPointElementState_TwoPointElementTemplateChanged(object? sender, EventArgs e)
        {
            TwoPointElementTemplateChanged?.Invoke(this, EventArgs.Empty);
        }

        private void _selectModeState_SelectionChanged(object? sender, EventArgs e)
        {
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        private void _selectModeState_SelectionBoundingRectangleChanged(object? sender, Rectangle2D e)
        {
            SelectionBoundingRectangleChanged?.Invoke(this, e);
        }

        private void _selectModeState_FocusedVergrendelbareChanged(object? sender, EventArgs e)
        {
            FocusedVergrendelbareChanged?.Invoke(this, EventArgs.Empty);
        }
        #endregion;

        /// <summary>
        /// Holds the step added per paste, 500 on each axis; Copy and Paste both use it.
        /// </summary>
        private sealed class PasteOffsets
        {
            public static readonly Vector2D pasteOffset = new Vector2D(500f, 500f);
        }
    }
}
