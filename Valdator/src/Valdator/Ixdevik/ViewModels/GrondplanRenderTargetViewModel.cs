/*
 * View model behind a grondplan drawing canvas. It holds the document, the current page and the
 * interaction mode, and routes pointer and key input to one of four tools (two-point drawing, node
 * placement, selection, loose-node selection), chosen by Mode. Input handlers return lists of
 * rectangles to repaint; the RelayCommand wrappers call Invalidate when the list is non-empty, and
 * Rectangle2D.Infinite repaints the whole canvas. In SelectLooseNode mode a single highlighted
 * node replaces the selection handler's state. Copy and Paste use the clipboard service with
 * per-page offsets, edits run inside undo groups, and tool events are re-raised as this class's
 * own events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

using Valdator.Drawing;
using Valdator.Math;
using Valdator.Platform;
using Valdator.Ixdevik.Model;

using CommunityToolkit.Mvvm.Input;

using Valdator.Ixdevik.Platform;

namespace Valdator.Ixdevik.ViewModels;

public partial class GrondplanRenderTargetViewModel : RenderTargetBaseViewModel, IDocumentContext, ISelectionQueries, Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanRenderTargetBindeable, IViewEvents
{
    #region Fields
    /// <summary>
    /// Clipboard service shared by Copy and both Paste paths; the format key comes from
    /// ResourceStrings, not from Definitions.
    /// </summary>
    private readonly IClipboardService m_clipboardManager;
    /// <summary>
    /// Next offset to apply when pasting onto a page, keyed by page index. Copy resets it to just
    /// the copied page, and each paste on a page advances that page's entry.
    /// </summary>
    private readonly Dictionary<int, Vector2D> m_pageIndexToPasteOffset = new Dictionary<int, Vector2D>();
    /// <summary>
    /// Re-entrancy guard for Document_PropertyChanged: it is true only while AfterDocumentChanged
    /// runs, so change notifications raised during that run are ignored.
    /// </summary>
    private bool m_afterDocumentChangedPending;
    /// <summary>
    /// Starts in Select mode; the setter resets every tool whenever the mode changes.
    /// </summary>
    private SnapMode2 m_mode = SnapMode2.Select;
    /// <summary>
    /// The single highlighted node in SelectLooseNode mode. It is kept apart from the Selected
    /// flags of designables and is cleared when leaving that mode.
    /// </summary>
    private GrondplanNode m_looseNodeHighlight;

    // Last successfully added editable figure. Retained (independent of the
    // selection) so a double click on empty canvas can still edit its text
    // when the user aborts viewing/retyping and starts scrolling/panning over
    // some white space, which deselects everything. Cleared once the editor
    // is opened on it or when a new figure is entered.
    private (IHasAbbreviation Target, IBoxGeometry Geometry, GrondplanNode GrondplanNode)? m_lastAddedEditable;

    // Snap targets for grondplan node drag/move and two-point element editing
    private DragSnapshot m_snapTargets;

    /// <summary>
    /// The four tools get this instance as their context, so they call back into the selection and
    /// iteration members below.
    /// </summary>
    private readonly TwoPointDrawingTool m_addTwoPointElementBehaviour;
    private readonly GrondplanNodeTool m_addGrondplanNodeBehaviour;
    private readonly GrondplanSelectionHandler m_selectModeBehaviour;
    private readonly GrondplanSelector m_selectLooseNodeModeBehaviour;
    #endregion

    #region Ctor
    /// <summary>
    /// The tools must exist before SnapTargets is assigned at the end, because that setter pushes
    /// the snapshot into three of them. m_pureClickDetector is a field initializer, so it is
    /// already set when Clicked is hooked.
    /// </summary>
    public GrondplanRenderTargetViewModel(IModifierKeyProvider modifierKeyProvider, IClipboardService clipboardManager)
    {
        this.m_clipboardManager = clipboardManager;
        PointerMovedCommand = new RelayCommand<ElementPlacement>(arg =>
        {
            // Repaints only when the move produced at least one dirty rectangle.
            if (OnMouseMove(arg.GetPosition(), arg.GetElement()).Any())
            {
                Invalidate();
            }
        });
        m_addTwoPointElementBehaviour = new TwoPointDrawingTool(this, modifierKeyProvider);
        m_addGrondplanNodeBehaviour = new GrondplanNodeTool(this, modifierKeyProvider);
        m_selectModeBehaviour = new GrondplanSelectionHandler(this, modifierKeyProvider);
        m_selectLooseNodeModeBehaviour = new GrondplanSelector(this);

        // Tool events are forwarded with this view model as sender and empty args, except the
        // bounds change, which passes its rectangle through.
        m_addTwoPointElementBehaviour.AddElementChangedHandler((sender, e) => CurrentTwoPointElementChanged?.Invoke(this, EventArgs.Empty));
        m_addTwoPointElementBehaviour.AddTemplateChangedHandler((sender, e) => TwoPointElementTemplateChanged?.Invoke(this, EventArgs.Empty));
        // A selection change can alter the cursor under the pointer, so the cursor notification
        // follows it.
        m_selectModeBehaviour.AddSelectionChanged((sender, e) => { SelectionChanged?.Invoke(this, EventArgs.Empty); NotifyCursorChanged(); });

        m_selectModeBehaviour.AddSelectionBoundsChanged((sender, e) => { SelectionBoundingRectangleChanged?.Invoke(this, e); NotifyCursorChanged(); });
        m_selectModeBehaviour.AddHoveredItemChanged((sender, e) => FocusedVergrendelbareChanged?.Invoke(this, EventArgs.Empty));

        m_pureClickDetector.Clicked += OnPureClick;

        SnapTargets = DragSnapshot.PointsAndLines;
    }
    #endregion

    #region Starten en configureren.
    public Instellingen Instellingen
    {
        get => m_instellingen;
        set
        {
            // Raises the notification only when a different instance is assigned.
            if (m_instellingen != value)
            {
                m_instellingen = value;
                OnPropertyChanged(ResourceStrings.GetString(-1795036450));
            }
        }
    }

    public BackgroundTaskRunner2 UserInterfaceService { get; set; }

    public bool Visible { private get; set; }

    public float RenderScale { get; private set; }

    /// <summary>
    /// Unhooks the old document and its root nodes before hooking the new one, so the handlers
    /// never fire for a detached document. Only the root nodes present at assignment are hooked.
    /// Assigning null clears the cached Grondplan as well.
    /// </summary>
    public Document Document
    {
        get => m_document;
        set
        {
            if (m_document != null)
            {
                m_document.PropertyChanged -= Document_PropertyChanged;
                foreach (Node node in m_document.RootNodes)
                {
                    node.NeedRefresh -= RootNode_NeedRefresh;
                }
            }
            m_document = value;
            if (m_document != null)
            {
                m_document.PropertyChanged += Document_PropertyChanged;
                foreach (Node node in m_document.RootNodes)
                {
                    node.NeedRefresh += RootNode_NeedRefresh;
                }
            }
            // Grondplan is cached here; the Grondplan property reads this cache, not the document.
            m_grondplan = m_document?.Grondplan;
            Invalidate();
        }
    }

    public Grondplan Grondplan => m_grondplan;

    /// <summary>
    /// Returns Guid.Empty outside SelectLooseNode mode, even when a highlight is still stored.
    /// </summary>
    public Guid CurrentLooseNodeHighlightId => Mode != SnapMode2.SelectLooseNode || m_looseNodeHighlight == null ? Guid.Empty : m_looseNodeHighlight.NodeId;

    public int CurrentPageIndex
    {
        get => m_currentPageIndex;
        set
        {
            // The requested index is clamped to the page range; a plan without pages (a document
            // not yet set up) stays at 0, where CurrentPage is null.
            int pageCount = Grondplan?.Pages.Count ?? 0;
            // Example: with 3 pages, 7 becomes 2 and -1 becomes 0. A request that lands on the
            // current index skips SwitchToPage, so selection, hover and undo change id are left
            // alone.
            int index = pageCount == 0 ? 0 : System.Math.Clamp(value, 0, pageCount - 1);
            if (m_currentPageIndex == index)
            {
                return;
            }
            SwitchToPage(index);
        }
    }

    // Re-assigns the current page after the page structure changed (page added
    // or removed elsewhere), even when the index stays the same.
    public void ReloadCurrentPageAfterStructureChange()
    {
        // With a structure change the index can equal the old value, so SwitchToPage is called
        // unconditionally to redo the page-switch resets.
        int index = System.Math.Clamp(m_currentPageIndex, 0, Grondplan.Pages.Count - 1);
        SwitchToPage(index);
    }

    /// <summary>
    /// Selection, hover and the in-progress two-point element are cleared while m_currentPageIndex
    /// still names the page being left. After that the index changes, the undo engine's change id
    /// is reset, and the canvas refreshes and repaints.
    /// </summary>
    private void SwitchToPage(int index)
    {
        ClearSelection();
        m_selectModeBehaviour.SetHoveredItem(null);
        m_addTwoPointElementBehaviour.SetElement(null);
        m_currentPageIndex = index;
        OnPropertyChanged(ResourceStrings.GetString(-1795103258));
        UndoEngineProvider.GetUndoEngine().ResetChangeId();
        Refresh();
        Invalidate();
    }

    /// <summary>
    /// Null when there is no plan or when the stored index is past the page count, for example a
    /// plan with zero pages at index 0.
    /// </summary>
    public GrondplanPage CurrentPage => Grondplan == null || Grondplan.Pages.Count <= m_currentPageIndex ? null : Grondplan.Pages[m_currentPageIndex];

    public SnapMode2 Mode
    {
        get => m_mode;
        set
        {
            // Assigning the current mode is a no-op, so tool state survives repeated assignments.
            if (value == m_mode)
            {
                return;
            }

            // Loose mode holds its own highlighted node; discard it when leaving the mode.
            if (m_mode == SnapMode2.SelectLooseNode)
            {
                m_looseNodeHighlight = null;
            }

            // CursorPreviewImage depends on Mode, so whether a preview was shown must be captured
            // before m_mode changes. The canvas repaints only when a preview disappears.
            bool hadCursorPreview = CursorPreviewImage != null;
            m_mode = value;
            // Every mode change drops the in-progress two-point element and the node to place,
            // deselects all designables on the page and clears the hover item.
            m_addTwoPointElementBehaviour.SetElement(null);
            m_addGrondplanNodeBehaviour.SetSelectedNode(null);
            m_selectModeBehaviour.SetDesignableSelection(IterateAllDesignablesOnCurrentPage, false);
            m_selectModeBehaviour.SetHoveredItem(null);
            if (hadCursorPreview && CursorPreviewImage == null)
            {
                Invalidate();
            }
            ModeChanged?.Invoke(this, EventArgs.Empty);
            NotifyCursorChanged();
        }
    }

    public GrondplanRenderTargetCursors Cursor
    {
        get
        {
            // Only Select mode with a known pointer position and no text editing asks the
            // selection handler for a context cursor. The two add modes get a cross; everything
            // else, including SelectLooseNode, gets an arrow.
            if (Mode == SnapMode2.Select && !IsEditingText && LastPointerWorldPosition.HasValue)
            {
                return m_selectModeBehaviour.GetCursorAt(LastPointerWorldPosition.Value);
            }

            return Mode == SnapMode2.StaticTwoPointElement || Mode == SnapMode2.AddGrondplanNode
                ? GrondplanRenderTargetCursors.Cross
                : GrondplanRenderTargetCursors.Arrow;
        }
    }

    /// <summary>
    /// A lazy iterator: CurrentPage is read when enumeration starts, not when the property is read.
    /// Yields nothing without a current page.
    /// </summary>
    public IEnumerable<Designable> IterateAllDesignablesOnCurrentPage
    {
        get
        {
            GrondplanPage current = CurrentPage;
            if (current == null)
            {
                yield break;
            }

            foreach (Designable designable in current.IterateDesignablesOnPage)
            {
                yield return designable;
            }
        }
    }

    public IEnumerable<Designable> IterateAllSelectedDesignablesOnCurrentPage
    {
        get
        {
            // In SelectLooseNode mode the result is at most the highlighted node, whatever the
            // Selected flags say.
            if (Mode == SnapMode2.SelectLooseNode)
            {
                if (m_looseNodeHighlight != null)
                {
                    yield return m_looseNodeHighlight;
                }
                yield break;
            }

            foreach (Designable designable in IterateAllDesignablesOnCurrentPage)
            {
                if (designable.Selected)
                {
                    yield return designable;
                }
            }
        }
    }

    /// <summary>
    /// Copy uses this: selected designables (or the loose highlight) whose CanCopyPaste is true.
    /// </summary>
    public IEnumerable<Designable> IterateAllDesignablesToCopyOnCurrentPage
    {
        get
        {
            foreach (Designable designable in IterateAllSelectedDesignablesOnCurrentPage)
            {
                if (designable.CanCopyPaste)
                {
                    yield return designable;
                }
            }
        }
    }

    public IEnumerable<GrondplanNode> IterateAllGrondplanNodesOnCurrentPageIncludingCurrent
    {
        get
        {
            GrondplanPage current = CurrentPage;
            if (current == null)
            {
                yield break;
            }

            foreach (GrondplanNode element in current.GrondplanNodes)
            {
                yield return element;
            }
            // The node held by the placement tool is yielded after the page's own nodes. Without a
            // current page nothing is yielded, even if the tool holds a node.
            if (m_addGrondplanNodeBehaviour.GetSelectedNode() != null)
            {
                yield return m_addGrondplanNodeBehaviour.GetSelectedNode();
            }
        }
    }

    public IEnumerable<GrondplanElement> IterateAllElementsOnCurrentPageExcludingCurrent
    {
        get
        {
            GrondplanPage current = CurrentPage;
            if (current == null)
            {
                yield break;
            }

            foreach (GrondplanElement element in current.GrondplanElementen)
            {
                yield return element;
            }
        }
    }

    public IEnumerable<GrondplanElement> IterateAllElementsOnCurrentPageIncludingCurrent
    {
        get
        {
            IEnumerable<GrondplanElement> elements = IterateAllElementsOnCurrentPageExcludingCurrent;
            if (elements != null)
            {
                foreach (GrondplanElement element in elements)
                {
                    yield return element;
                }
            }
            // Adds the two-point element being drawn, which is not yet in the page's element list.
            if (CurrentTwoPointElement != null)
            {
                yield return CurrentTwoPointElement;
            }
        }
    }

    public DragSnapshot SnapTargets
    {
        get => m_snapTargets;
        // The same snapshot is handed to the drawing, placement and selection tools, so all three
        // use one snap configuration.
        set
        {
            m_snapTargets = value;
            m_addTwoPointElementBehaviour.RestoreSnapshot(m_snapTargets);
            m_addGrondplanNodeBehaviour.SetPlacementState(m_snapTargets);
            m_selectModeBehaviour.SetDragState(m_snapTargets);
        }
    }

    public TwoPointGrondplanElement TwoPointGrondplanElementTemplate
    {
        get => m_addTwoPointElementBehaviour.GetTemplate();
        set => m_addTwoPointElementBehaviour.SetTemplate(value);
    }

    public TwoPointGrondplanElement CurrentTwoPointElement
    {
        get => m_addTwoPointElementBehaviour.GetElement();
        set => m_addTwoPointElementBehaviour.SetElement(value);
    }

    /// <summary>
    /// A preview image exists only in StaticTwoPointElement mode when the template is a Figuur; for
    /// any other template or mode it is null.
    /// </summary>
    public IMatrix CursorPreviewImage => Mode == SnapMode2.StaticTwoPointElement && m_addTwoPointElementBehaviour.GetTemplate() is Figuur figuur ? figuur.Image : null;

    public Vector2D? LastPointerWorldPosition { get; private set; }
    public bool IsPointerOverDrawingArea { get; private set; }

    // World position where the cursor-following preview image should be drawn:
    // the pointer position, or null when the pointer is not over the drawing
    // area so the preview hides (and stops making the canvas re-render).
    public Vector2D? CursorPreviewWorldPosition => IsPointerOverDrawingArea ? LastPointerWorldPosition : null;

    public Guid NodeIdToAdd
    {
        get => m_addGrondplanNodeBehaviour.GetSelectedNodeId();
        // Selecting a new node to add triggers a Refresh so the canvas reflects the tool's new
        // node.
        set
        {
            m_addGrondplanNodeBehaviour.SelectNode(value);
            Refresh();
        }
    }

    public Node LooseNodeToAdd
    {
        get => m_addGrondplanNodeBehaviour.GetSelectedLooseNode();
        set => m_addGrondplanNodeBehaviour.SetSelectedLooseNode(value);
    }

    public Color NodeColor
    {
        get => m_addGrondplanNodeBehaviour.GetNodeColor();
        set => m_addGrondplanNodeBehaviour.SetNodeColor(value);
    }

    public Designable FocusedVergrendelbare => m_selectModeBehaviour.GetHoveredItem();

    /// <summary>
    /// Wraps the single designable in a collection expression and uses the collection overload.
    /// </summary>
    public void SetSelection(Designable designable, bool selected) => SetSelection([designable], selected);

    public void SetSelection(IEnumerable<Designable> designables, bool selected)
    {
        // SelectionChanged is raised only when the handler reports that a flag actually changed.
        // The canvas is repainted either way.
        if (m_selectModeBehaviour.SetDesignableSelection(designables, selected))
        {
            OnSelectionChanged();
        }
        Invalidate();
    }

    // Selects every designable of the current page.
    public void SelectAll()
    {
        m_selectModeBehaviour.SelectAllOnPage();
        Invalidate();
    }

    public void ClearSelection()
    {
        // In SelectLooseNode mode only the highlight is cleared, and the notify and repaint happen
        // only if there was one. Otherwise the selection handler clears, and no repaint is
        // requested here.
        if (Mode == SnapMode2.SelectLooseNode)
        {
            if (m_looseNodeHighlight != null)
            {
                m_looseNodeHighlight = null;
                OnSelectionChanged();
                Invalidate();
            }
            return;
        }

        m_selectModeBehaviour.ClearSelection();
    }

    public void DeleteSelection() => m_selectModeBehaviour.DeleteSelected();

    public void ClearFocusedVergrendelbare() => m_selectModeBehaviour.SetHoveredItem(null);
    public bool FocusVergrendeldeIfOnlySelected() => m_selectModeBehaviour.TrySelectSingleLockable();

    public Rectangle2D SelectionArea => m_selectModeBehaviour.GetRubberBand();
    public Vector2D? MultiSelectP1 => m_selectModeBehaviour.GetSelectionMin();
    public Vector2D? MultiSelectP2 => m_selectModeBehaviour.GetSelectionMax();

    // Kopie/plakfunctionaliteit
    public void Copy()
    {
        try
        {
            // ToList captures the items now, before the clipboard service stores them.
            var clipboardContent = IterateAllDesignablesToCopyOnCurrentPage.ToList();
            m_clipboardManager.SetData(ResourceStrings.GetString(-1795068149), clipboardContent);
            // Offsets are reset only after SetData succeeds. Afterwards only the copied page has
            // an entry, so the first paste there is shifted by PasteOffset and pastes on other
            // pages start unshifted. Any exception is swallowed, so Copy never throws.
            m_pageIndexToPasteOffset.Clear();
            m_pageIndexToPasteOffset.Add(CurrentPageIndex, Definitions.PasteOffset);
        }
        catch
        {
        }
    }

    /// <summary>
    /// Reads either the designable list format or a bitmap. Clipboard content that cannot be read
    /// or is empty returns false before anything changes. centerScreen is used only to place a
    /// pasted bitmap; designables keep their stored positions plus the page offset.
    /// </summary>
    public async Task<bool> Paste(Vector2D centerScreen)
    {
        List<Designable> data = new List<Designable>();
        try
        {
            if (m_clipboardManager.ContainsData(ResourceStrings.GetString(-1795068149)))
            {
                // TryGetData can still fail after ContainsData reported the format; that case
                // aborts the paste.
                if (!m_clipboardManager.TryGetData(ResourceStrings.GetString(-1795068149), out data))
                {
                    return false;
                }
            }
            else if (m_clipboardManager.ContainsData(ClipboardFormats.Bitmap) &&
                     m_clipboardManager.TryGetData(ClipboardFormats.Bitmap, out SourceImage img))
            {
                // Size is ten times the pixel size, clamped to 1000..20000 wide and 1000..12000
                // high. Example: a 50×300 px image gives 1000×3000; a 2500×800 px image gives
                // 20000×8000.
                Figuur figuur = new()
                {
                    Image = img,
                    Breedte = System.Math.Min(20000, System.Math.Max(1000, 10 * img.GetWidth())),
                    Hoogte = System.Math.Min(12000, System.Math.Max(1000, 10 * img.GetHeight())),
                };
                figuur.Move(centerScreen);
                // Removing the entry means this paste gets no extra offset and lands at
                // centerScreen; the next paste on this page then starts from PasteOffset.
                m_pageIndexToPasteOffset.Remove(CurrentPageIndex);
                data.Add(figuur);
            }
        }
        catch
        {
            return false;
        }

        // Also catches a TryGetData that succeeded with a null list.
        if (data == null || data.Count == 0)
        {
            return false;
        }

        // Embedded file content is injected into the document before the elements are
        // deserialized.
        foreach (EmbeddedFile embeddedFile in data.OfType<EmbeddedFile>())
        {
            Document.InjectEmbeddedFileContent(embeddedFile);
        }

        if (data.Any(d => d is EmbeddedFile))
        {
            // When embedded files are present, AfterDeserialized runs through the UI service's
            // RunAsync and is awaited, so every element is ready before it is moved and added
            // below.
            await UserInterfaceService.RunAsync(ResourceStrings.GetString(-1795068117), ResourceStrings.GetString(-1795067967), () =>
            {
                foreach (GrondplanElement element in data.OfType<GrondplanElement>())
                {
                    element.AfterDeserialized();
                }
            });
        }
        else
        {
            foreach (GrondplanElement element in data.OfType<GrondplanElement>())
            {
                element.AfterDeserialized();
            }
        }

        Vector2D screenOffset = new Vector2D(0, 0);
        // Example: after Copy the entry is (500,500); the first paste moves the items by (500,500)
        // and stores (1000,1000), and the second moves them by (1000,1000). A page without an
        // entry pastes unshifted and stores (500,500).
        if (m_pageIndexToPasteOffset.ContainsKey(CurrentPageIndex))
        {
            screenOffset = m_pageIndexToPasteOffset[CurrentPageIndex];
            m_pageIndexToPasteOffset[CurrentPageIndex] += Definitions.PasteOffset;
        }
        else
        {
            m_pageIndexToPasteOffset.Add(CurrentPageIndex, Definitions.PasteOffset);
        }

        // Moving and adding all happen in one undo group, so a single undo removes the whole
        // paste.
        using (UndoGroup undoGroup = UndoEngineProvider.GetUndoEngine().BeginGroup())
        {
            if (!screenOffset.IsNullVector)
            {
                foreach (Designable designable in data)
                {
                    designable?.Move(screenOffset);
                }
            }
            foreach (Designable designable in data)
            {
                if (designable is GrondplanElement element)
                {
                    // Pasted elements get a fresh Id so they never share one with the originals.
                    element.Id = Guid.NewGuid();
                    CurrentPage.GrondplanElementen.Add(element);
                }
                else if (Document.LooseRootNode != null)
                {
                    // A grondplan node is pasted only when its NodeId is found in the loose root's
                    // subtree. That node is cloned without children under a new Id and added as a
                    // loose node, and the grondplan node is repointed to it. A node that is not
                    // found, or any paste without a loose root, drops the grondplan node.
                    if (designable is GrondplanNode grondplanNode
                        && Document.LooseRootNode.IterateDownInclusive.FirstOrDefault(n => n.Id == grondplanNode.NodeId) is Node origNode)
                    {
                        Node newNode = origNode.Clone(includeChildren: false);
                        newNode.Id = Guid.NewGuid();
                        Document.AddLooseNode(newNode);
                        grondplanNode.NodeId = newNode.Id;
                        CurrentPage.GrondplanNodes.Add(grondplanNode);
                    }
                }
            }
            undoGroup.Commit();
        }

        // Everything on the page is deselected and hover cleared, then only the pasted items that
        // actually reached the current page are selected. Designables dropped above are not
        // selected.
        SetSelection(IterateAllDesignablesOnCurrentPage, false);
        ClearFocusedVergrendelbare();
        var selectData = new List<Designable>();
        foreach (Designable designable in IterateAllDesignablesOnCurrentPage)
        {
            if (data.Contains(designable))
            {
                selectData.Add(designable);
            }
        }
        SetSelection(selectData, true);

        return true;
    }

    //Elementen bewerken
    public void FlipDesignable(Designable designable)
    {
        // Does nothing for null or for a designable with no component registered in
        // ServiceRegistry. Otherwise the change is applied inside its own undo group.
        if (designable == null || !ServiceRegistry.GetInstance().HasComponentFor(designable))
        {
            return;
        }
        using (UndoGroup undoGroup = UndoEngineProvider.GetUndoEngine().BeginGroup())
        {
            ServiceRegistry.GetInstance().ApplyTo(designable);
            undoGroup.Commit();
        }
    }

    public void ShowAndSelect(int page, GrondplanNode grondplanNode, float? zoom, bool focus = false)
    {
        // Setting the page first clears the selection when the page actually changes.
        CurrentPageIndex = page;
        if (Mode == SnapMode2.SelectLooseNode)
        {
            // In SelectLooseNode mode the node becomes the highlight. VisibleNodeChanged is always
            // raised, but the view scrolls only when focus is true.
            m_looseNodeHighlight = grondplanNode;
            OnSelectionChanged();
            Invalidate();
            VisibleNodeChanged?.Invoke(this, new VisibleNodeChangedEventArgs { WorldLocation = grondplanNode.Position, Zoom = zoom });
            if (focus)
            {
                OnBringWorldLocationIntoView(grondplanNode.Position, zoom);
            }
            return;
        }

        // Outside loose mode the node becomes the only selected item and the view always scrolls
        // to it; focus is ignored.
        ClearSelection();
        SetSelection(grondplanNode, true);
        VisibleNodeChanged?.Invoke(this, new VisibleNodeChangedEventArgs { WorldLocation = grondplanNode.Position, Zoom = zoom });
        OnBringWorldLocationIntoView(grondplanNode.Position, zoom);
    }

    // Advance to the next (or previous when reverse) loose symbol, starting from
    // the currently selected one; when none of the loose symbols is selected pick
    // the first one on the current page. In keep-current mode the selection is
    // left untouched as long as the currently selected loose symbol still exists;
    // otherwise fall through to advancing from it. Only active in loose-node
    // select mode.
    public void SelectNextLooseNode(bool keepCurrentIfLoose, bool reverse)
    {
        if (Mode != SnapMode2.SelectLooseNode)
        {
            return;
        }

        // In SelectLooseNode mode this yields only the highlight, so the id is that of the
        // highlighted node, or Guid.Empty when there is none.
        Guid currentNodeId = IterateAllSelectedDesignablesOnCurrentPage.OfType<GrondplanNode>().Where(g => g != null).Select(g => g.NodeId).FirstOrDefault();

        if (currentNodeId == Guid.Empty)
        {
            SelectFirstLooseNode();
            return;
        }

        // With keepCurrentIfLoose, a highlight whose node still exists as a loose node (notas
        // excluded) is left as it is.
        if (keepCurrentIfLoose && Document.ContainsLooseNode(currentNodeId, includeNotas: false))
        {
            return;
        }

        // If there is no next node, the highlight is kept while its node still exists and cleared
        // once the node is gone.
        GrondplanNodeInfo next = Document.FindNextLooseNode(currentNodeId, reverse);
        if (next != null)
        {
            ShowAndSelect(next.GrondplanPageIndex, next.GrondplanNode, null, focus: true);
        }
        else if (!Document.ContainsLooseNode(currentNodeId, includeNotas: false))
        {
            ClearSelection();
        }
    }

    // Select the first loose symbol to light up, regardless of seed.
    public void SelectFirstLooseNode()
    {
        if (Mode != SnapMode2.SelectLooseNode)
        {
            return;
        }

        // The selection is cleared first, so it stays empty when no loose node qualifies.
        ClearSelection();
        // The ordered list is built over all pages; the filter below keeps the first entry on the
        // current page.
        List<GrondplanNodeInfo> infos = Document.IterateLooseGrondplanNodesOrdered(false).ToList();
        if (infos == null || infos.Count < 1)
        {
            return;
        }

        // Only loose grondplan nodes on the current page are considered, so the
        // view does not jump to another page.
        GrondplanNodeInfo firstOnCurrent = infos.Where(n => n.GrondplanPageIndex == CurrentPageIndex).FirstOrDefault();
        if (firstOnCurrent == null)
        {
            return;
        }
        ShowAndSelect(firstOnCurrent.GrondplanPageIndex, firstOnCurrent.GrondplanNode, null, focus: true);
    }

    public override void CancelOngoingActions()
    {
        // Order: base cleanup, end any drag, drop the element being drawn, deselect everything,
        // then announce the cursor.
        base.CancelOngoingActions();
        m_selectModeBehaviour.ClearDragState();
        m_addTwoPointElementBehaviour.ClearElement();
        m_selectModeBehaviour.DeselectAll();
        NotifyCursorChanged();
    }

    public void DoInvalidate() => Invalidate();

    /// <summary>
    /// Updates RenderScale without raising the PageRenderScale notification or ScaleChanged;
    /// compare the PageRenderScale setter.
    /// </summary>
    public void RenderScaleValueChanged(object sender, float renderScale)
    {
        RenderScale = renderScale;
        NotifyCursorChanged();
    }

    public void VisibleValueChanged(object sender, bool visible)
    {
        Visible = visible;
    }
    #endregion

    #region Non-editable getters and setters
    // Arms a one-shot centering of the view on the current page's content.
    private volatile bool _needsOpenPositioning;

    public ICommand PointerMovedCommand { get; }

    public double PageMinZoomLevel
    {
        get => m_pageMinZoomLevel;
        set
        {
            if (m_pageMinZoomLevel == value)
            {
                return;
            }

            m_pageMinZoomLevel = value;
            OnPropertyChanged(ResourceStrings.GetString(-1795067929));
        }
    }

    public double PageMaxZoomLevel
    {
        get => m_pageMaxZoomLevel;
        set
        {
            if (m_pageMaxZoomLevel == value)
            {
                return;
            }

            m_pageMaxZoomLevel = value;
            OnPropertyChanged(ResourceStrings.GetString(-1795067920));
        }
    }

    public double PageRenderScale
    {
        get => RenderScale;
        set
        {
            // Compares the double with the stored float, then stores it truncated to float. It
            // raises both the property notification and ScaleChanged.
            if (RenderScale == value)
            {
                return;
            }

            RenderScale = (float)value;
            OnPropertyChanged(ResourceStrings.GetString(-1795068023));
            ScaleChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public Vector2D ScreenCenterInWorldCoordinates
    {
        get => m_screenCenterInWorldCoordinates;
        set
        {
            if (m_screenCenterInWorldCoordinates == value)
            {
                return;
            }

            m_screenCenterInWorldCoordinates = value;
            OnPropertyChanged(ResourceStrings.GetString(-1795067997));
        }
    }

    /// <summary>
    /// Rectangle2D.Zero when there is no current page.
    /// </summary>
    public Rectangle2D ContentBoundingBoxWorld => CurrentPage?.ContentBoundingBoxWorld ?? Rectangle2D.Zero;

    // Set when the view should center on the current page's content the next
    // time it is positioned.
    public bool NeedsOpenPositioning
    {
        get => _needsOpenPositioning;
        set => _needsOpenPositioning = value;
    }

    // Notifies the page change, arms the deferred centering and brings the
    // content bounding box of the current page into view.
    public void ArmOpenPositioning()
    {
        // Raises the same property notification as SwitchToPage before arming the flag and
        // requesting the scroll to the content bounds.
        OnPropertyChanged(ResourceStrings.GetString(-1795103258));
        NeedsOpenPositioning = true;
        OnBringWorldAreaIntoView(ContentBoundingBoxWorld, false);
    }

    // World area of the current page: its content bounding box, grown to at
    // least the origin and the sheet size plus 2500.
    public Rectangle2D WorldArea
    {
        get
        {
            // Without a current page the sheet rectangle from the origin is used as the starting
            // area.
            Rectangle2D area = CurrentPage?.ContentBoundingBoxWorld;

            if (area == null)
            {
                area = new Rectangle2D(new Vector2D(0, 0), new Vector2D(PaperWidth, PaperHeight));
            }

            // Example: content (100,200)-(800,900) on a 4000×2500 sheet gives minX 0, minY 0, maxX
            // 6500, maxY 5000, so the area is (0,0) with size 6500×5000. Content beyond those
            // limits extends the area.
            float minX = System.Math.Min(0, area.Left);
            float minY = System.Math.Min(0, area.Top);
            float maxX = System.Math.Max(PaperWidth + 2500, area.Right);
            float maxY = System.Math.Max(PaperHeight + 2500, area.Bottom);
            return new Rectangle2D(minX, minY, maxX - minX, maxY - minY);
        }
    }

    //Algemene instellingen
    public float PrintScale => PrintScaleHelper.GetPrintScale(CurrentPage);
    public bool ShowGrid
    {
        get => m_showGrid;
        set
        {
            if (m_showGrid != value)
            {
                m_showGrid = value;
                OnPropertyChanged(ResourceStrings.GetString(-1795103929));
            }
        }
    }
    public float GridSizeThinMM => PrintScaleHelper.GetGridStep(CurrentPage);
    public float GridSizeThickMM => PrintScaleHelper.GetMajorGridStep(CurrentPage);
    /// <summary>
    /// The larger constant pair is used only when Instellingen is set and LargePaperSizes is true.
    /// Dividing by PrintScale makes the sheet larger in world units as the print scale gets
    /// smaller.
    /// </summary>
    public float PaperWidth => (Instellingen != null && Instellingen.LargePaperSizes ? 1174.4340f : 405.576f) / PrintScale;
    public float PaperHeight => (Instellingen != null && Instellingen.LargePaperSizes ? 799.45404f : 255.38599f) / PrintScale;

    public void DeleteSelectionAndInvalidate()
    {
        DeleteSelection();
        Invalidate();
    }

    public async Task<bool> Paste()
    {
        // Pasting without a position uses the world point at the screen center for a bitmap.
        return await Paste(OnGetScreenCenterInWorldCoordinates());
    }

    public async Task<bool> PasteAtCursor()
    {
        // Uses the last pointer position when one has been seen, otherwise the screen center.
        return await Paste(LastPointerWorldPosition ?? OnGetScreenCenterInWorldCoordinates());
    }
    #endregion

    #region Muis- en Toetsaanslagen
    // Events worden gebruikt omdat deze niet bekend mogen zijn in het model.
    public event EventHandler<EventArgs> SelectionChanged;
    public event EventHandler<Rectangle2D> SelectionBoundingRectangleChanged;
    public event EventHandler<EventArgs> CurrentTwoPointElementChanged;
    public event EventHandler<EventArgs> TwoPointElementTemplateChanged;
    public event EventHandler<EventArgs> FocusedVergrendelbareChanged;
    public event EventHandler<EventArgs> ModeChanged;
    public event EventHandler<VisibleNodeChangedEventArgs> VisibleNodeChanged;
    public event EventHandler<EventArgs> ScaleChanged;
    public event EventHandler<ItemEventArgs> EditableDoubleClicked;

    /// <summary>
    /// Collects the dirty areas both tools report for the character and always reports the key as
    /// handled.
    /// </summary>
    public override (bool, List<Rectangle2D>) OnKeyPress(char c)
    {
        List<Rectangle2D> relevantRectangles = new List<Rectangle2D>();
        relevantRectangles.AddRange(m_addTwoPointElementBehaviour.GetDragBounds(c));
        relevantRectangles.AddRange(m_selectModeBehaviour.GetHighlightRects(c));
        return (true, relevantRectangles);
    }

    [RelayCommand]
    private void OnKeyDown(RenderContext arg)
    {
        // Keys are ignored entirely on a read-only context.
        if (arg.GetIsReadOnly())
        {
            return;
        }

        if (OnKeyDown2(arg.GetDocument(), arg.GetRenderer()).Item2.Any())
        {
            Invalidate();
        }
        // The dirty flag is set from the IsDelete and IsBack flags of arg.GetDocument(),
        // independent of whether anything was repainted.
        arg.SetIsDirty(arg.GetDocument().IsDelete || arg.GetDocument().IsBack);
    }

    public override (bool, List<Rectangle2D>) OnKeyDown2(IKeyCodeProvider keyCodeProvider, IModifierKeyProvider modifierKeyProvider)
    {
        List<Rectangle2D> relevantRectangles = new List<Rectangle2D>();

        if (Mode == SnapMode2.SelectLooseNode)
        {
            // SelectLooseNode mode swallows every key. The Zero rectangle still makes the list
            // non-empty, so OnKeyDown repaints.
            relevantRectangles.Add(Valdator.Math.Rectangle2D.Zero);
            return (true, relevantRectangles);
        }

        if (keyCodeProvider.IsEscape)
        {
            // Eerst de hele pagina deselecteren
            CancelOngoingActions();

            // Hele canvas invalideren 
            relevantRectangles.Add(Valdator.Math.Rectangle2D.Infinite);
            return (true, relevantRectangles);
        }

        // Any other key goes to the selection handler, which handles arrow keys and returns the
        // areas it moved.
        relevantRectangles.AddRange(m_selectModeBehaviour.HandleArrowKeys(keyCodeProvider, modifierKeyProvider));
        return (true, relevantRectangles);
    }

    public List<Rectangle2D> OnMouseMove(Vector2D worldPos, IMouseButtons mouseButton)
    {
        // The pointer position is recorded before the editing check, so the cursor preview
        // position keeps following the pointer even while text is edited.
        LastPointerWorldPosition = worldPos;
        IsPointerOverDrawingArea = true;

        if (IsEditingText)
        {
            // While editing text no tool sees the move and no cursor notification is raised.
            return [];
        }
        m_pureClickDetector.MarkDragged(worldPos, mouseButton);
        m_addTwoPointElementBehaviour.ResetPendingPoint(worldPos);

        List<Rectangle2D> relevantRectangles = new List<Rectangle2D>();
        // Each helper returns an empty list unless Mode matches its tool, so at most one of them
        // contributes.
        relevantRectangles.AddRange(OnMouseMoveWhileAddingTwoPointElement(worldPos, mouseButton));
        relevantRectangles.AddRange(OnMouseMoveWhileAddingGrondplanNode(worldPos, mouseButton));
        relevantRectangles.AddRange(OnMouseMoveWhileSelecting(worldPos, mouseButton));

        // Ook de cursor-preview moet bij elke muisbeweging worden ververst;
        // anders blijft de oude positie hangen op het scherm.
        if (CursorPreviewImage != null)
        {
            // The preview must be erased at its old spot as well as drawn at the new one, so the
            // whole canvas is marked dirty.
            relevantRectangles.Add(Rectangle2D.Infinite);
        }

        NotifyCursorChanged();
        return relevantRectangles;
    }

    public List<Rectangle2D> OnMouseDown(Vector2D worldPos, IMouseButtons mouseButton)
    {
        // Unlike a move, a press during text editing does not update the pointer position or reach
        // the click detector.
        if (IsEditingText)
        {
            return [];
        }

        LastPointerWorldPosition = worldPos;
        IsPointerOverDrawingArea = true;
        m_pureClickDetector.HandlePress(worldPos, mouseButton);

        // A press that includes the right button takes the right-button path even if the left
        // button is also down.
        if (mouseButton.RightButton)
        {
            List<Rectangle2D> relevantRectangles = OnMouseDownWithRightButton(worldPos, mouseButton);
            NotifyCursorChanged();
            return relevantRectangles;
        }

        if (!mouseButton.LeftButton)
        {
            NotifyCursorChanged();
            return [];
        }

        List<Rectangle2D> relevantRectanglesLeft = OnMouseDownWithLeftButton(worldPos);
        NotifyCursorChanged();
        return relevantRectanglesLeft;
    }

    public void OnMouseUp(Vector2D worldPos, IMouseButtons mouseButton)
    {
        // The release always reaches the click detector, but only Select mode forwards it to a
        // tool.
        if (!IsEditingText)
        {
            LastPointerWorldPosition = worldPos;
        }
        m_pureClickDetector.HandleRelease(worldPos, mouseButton);

        if (Mode == SnapMode2.Select)
        {
            m_selectModeBehaviour.HandleMouseUp(worldPos, mouseButton);
        }

        NotifyCursorChanged();
    }

    [RelayCommand]
    private void OnPointerPressed(ElementPlacement arg)
    {
        // Repaints only when the press reported dirty rectangles. Presses in the two add modes
        // return none.
        if (OnMouseDown(arg.GetPosition(), arg.GetElement()).Any())
        {
            Invalidate();
        }
    }

    // Open the in-place text editor on the figure under the pointer (double
    // tap / double click). When none is found, falls back to the figure last
    // entered/clicked in the current session even after the selection has
    // been cleared (aborted retype followed by scroll/pan over white space):
    // a double click there re-edits that figure instead of an unrelated one.
    public bool IsEditingText { get; private set; }

    public void BeginTextEditing()
    {
        // Any drag in progress is ended before the editing flag is set, so pointer moves during
        // editing cannot continue it.
        m_selectModeBehaviour.ClearDragState();
        IsEditingText = true;
    }

    public void EndTextEditing()
    {
        // NotifyCursorChanged is suppressed while editing, so the cursor is announced again once
        // editing ends.
        IsEditingText = false;
        NotifyCursorChanged();
    }

    [RelayCommand]
    private void OnDoubleTapped(ElementPlacement arg)
    {
        OnDoubleTapped2(arg.GetPosition());
        // Repaints unconditionally, even when no editor was opened.
        Invalidate();
    }

    private void OnDoubleTapped2(Vector2D worldPos)
    {
        (IHasAbbreviation Target, IBoxGeometry Geometry, GrondplanNode GrondplanNode)? target =
            FindIEditableGrondplanNodeAt(worldPos) ?? m_lastAddedEditable;

        if (target is null)
        {
            return;
        }

        OpenTextEditorFor(target.Value, switchToSelectMode: true);
    }

    private void OpenTextEditorFor((IHasAbbreviation Target, IBoxGeometry Geometry, GrondplanNode GrondplanNode) target, bool switchToSelectMode)
    {
        // The retained editable has now been consumed by starting the editor; a
        // later empty-canvas double click must not edit it a second time.
        m_lastAddedEditable = null;

        // With switchToSelectMode false the current mode and selection are kept, as
        // TryOpenTextEditor and NotifyGrondplanNodePlaced require.
        if (switchToSelectMode)
        {
            // A double tap can arrive while still inside an add mode; the editor
            // needs Select mode.
            if (Mode != SnapMode2.Select)
            {
                Mode = SnapMode2.Select;
            }

            // Ensure the target is the only selected element.
            SetSelection(IterateAllDesignablesOnCurrentPage.ToList(), false);
            SetSelection(target.GrondplanNode, true);
        }

        // Subscribers receive the text target and its geometry; opening the editor itself is left
        // to them.
        EditableDoubleClicked?.Invoke(this, new ItemEventArgs(target.Target, target.Geometry));
    }

    private (IHasAbbreviation Target, IBoxGeometry Geometry, GrondplanNode GrondplanNode)? FindIEditableGrondplanNodeAt(Vector2D worldPos)
    {
        // Where runs before OfType, so a hit element that is not a GrondplanNode does not hide a
        // node beneath it; the first hit node in page order wins.
        GrondplanNode grondplanNode = IterateAllDesignablesOnCurrentPage
            .Where(d => d.HitTest(worldPos))
            .OfType<GrondplanNode>()
            .FirstOrDefault();

        return grondplanNode == null ? null : ToEditableTarget(grondplanNode);
    }

    // Resolves the Model.Node behind a grondplan node and, when it carries a
    // user text, returns the in-place editing target. The geometry is kept off
    // the model (presentation only); its scale is read live from the current page.
    private (IHasAbbreviation Target, IBoxGeometry Geometry, GrondplanNode GrondplanNode)? ToEditableTarget(GrondplanNode grondplanNode)
    {
        Node node = FindNodeForGrondplanNode(grondplanNode);

        if (node is not IHasAbbreviation editableText)
        {
            return null;
        }

        // The scale delegate is evaluated on each use and falls back to 1 when there is no current
        // page.
        return (editableText, new GrondplanNodeEditableGeometry(grondplanNode, node, () => CurrentPage?.CalculateScaleNodeToWorld() ?? 1f), grondplanNode);
    }

    private Node FindNodeForGrondplanNode(GrondplanNode grondplanNode)
    {
        Document document = Document;
        if (document == null)
        {
            return null;
        }

        IEnumerable<Node> roots = document.IterateEendraadschemaRootNodes;
        if (document.LooseRootNode != null)
        {
            // The loose root is searched in addition to the eendraadschema roots.
            roots = roots.Concat(new[] { document.LooseRootNode });
        }

        // Returns null when the document is null or no root contains the id.
        return Node.FindNodeById(roots, grondplanNode.NodeId);
    }

    // Explicit in-place text editor open, mirroring the target resolution of a
    // double click without switching modes or selection first.
    internal bool TryOpenTextEditor(Designable designable)
    {
        // Returns false for anything that is not a GrondplanNode, or for a node whose model node
        // has no IHasAbbreviation text.
        if (designable is not GrondplanNode grondplanNode || ToEditableTarget(grondplanNode) is not { } target)
        {
            return false;
        }

        OpenTextEditorFor(target, switchToSelectMode: false);
        return true;
    }

    // A symbol (grondplan node) was just placed: remember its text editing
    // target so a later double click on empty canvas can reopen it.
    internal void NotifyGrondplanNodePlaced(GrondplanNode placed)
    {
        // A null argument, or a node without editable text, clears the retained target.
        m_lastAddedEditable = placed == null ? null : ToEditableTarget(placed);

        // Open the in-place text editor on the just placed symbol.
        if (m_lastAddedEditable is { } editable)
        {
            // Opened without switching mode, so the add mode stays active for placing the next
            // symbol.
            OpenTextEditorFor(editable, switchToSelectMode: false);
        }
    }

    [RelayCommand]
    private void OnPointerReleased(ElementPlacement arg)
    {
        OnMouseUp(arg.GetPosition(), arg.GetElement());
        Invalidate();
    }

    [RelayCommand]
    private void OnPointerExited()
    {
        // Leaving the control is handled like leaving the drawing area.
        OnPointerLeftDrawingArea();
    }

    public void OnPointerLeftDrawingArea()
    {
        // Repeated exit notifications are ignored once the pointer is already marked outside.
        if (!IsPointerOverDrawingArea)
        {
            return;
        }

        bool hadCursorPreview = CursorPreviewImage != null;
        IsPointerOverDrawingArea = false;
        // CursorPreviewWorldPosition becomes null now, so a visible preview must be repainted
        // away; without a preview nothing is repainted.
        if (hadCursorPreview)
        {
            Invalidate();
        }
    }

    private void OnPureClick(object sender, EventArgs e)
    {
        // Each pure click reported by the click detector goes to the selection handler's
        // HandleDoubleClick.
        m_selectModeBehaviour.HandleDoubleClick();
    }

    private List<Rectangle2D> OnMouseMoveWhileSelecting(Vector2D worldPos, IMouseButtons mouseButton)
    {
        return Mode == SnapMode2.Select
            ? m_selectModeBehaviour.UpdateDrag(worldPos)
            : [];
    }

    private List<Rectangle2D> OnMouseMoveWhileAddingTwoPointElement(Vector2D worldPos, IMouseButtons mouseButton)
    {
        return Mode == SnapMode2.StaticTwoPointElement
            ? m_addTwoPointElementBehaviour.PreviewDrag(worldPos)
            : [];
    }

    private List<Rectangle2D> OnMouseMoveWhileAddingGrondplanNode(Vector2D worldPos, IMouseButtons mouseButton)
    {
        return Mode == SnapMode2.AddGrondplanNode ? m_addGrondplanNodeBehaviour.GetPlacementBounds(worldPos) : [];
    }

    private List<Rectangle2D> OnMouseDownWithRightButton(Vector2D worldPos, IMouseButtons mouseButton)
    {
        List<Rectangle2D> relevantRectangles = new List<Rectangle2D>();
        // The placement tool's right-click handler runs regardless of mode, and its result always
        // counts. A successful flip short-circuits the rotate. Rotation is attempted only outside
        // AddGrondplanNode mode. Any success repaints the whole canvas.
        bool invalidate = OnMouseDownWhileAddingGrondplanNode(worldPos, mouseButton);
        if (OnMouseDownWhileAddingTwoPointElementNode(worldPos, mouseButton)
            || (Mode != SnapMode2.AddGrondplanNode && OnMouseDownWhileSelecting(worldPos, mouseButton)))
        {
            invalidate = true;
        }
        if(invalidate)
        {
            relevantRectangles.Add(Rectangle2D.Infinite);
        }

        return relevantRectangles;
    }

    private bool OnMouseDownWhileAddingGrondplanNode(Vector2D worldPos, IMouseButtons mouseButton)
    {
        return mouseButton.RightButton && m_addGrondplanNodeBehaviour.HandleRightClick(worldPos, mouseButton);
    }
        
    private bool OnMouseDownWhileAddingTwoPointElementNode(Vector2D worldPos, IMouseButtons mouseButton)
    {
        // Flips only an element that is being drawn; with no element the click falls through to
        // the rotate check.
        if(mouseButton.RightButton && Mode == SnapMode2.StaticTwoPointElement && m_addTwoPointElementBehaviour.GetElement() != null)
        {
            FlipDesignable(m_addTwoPointElementBehaviour.GetElement());
            return true;
        }

        return false;
    }

    private bool OnMouseDownWhileSelecting(Vector2D worldPos, IMouseButtons mouseButton)
    {
        return mouseButton.RightButton && m_selectModeBehaviour.RotateOnRightClick(worldPos, mouseButton);
    }

    private List<Rectangle2D> OnMouseDownWithLeftButton(Vector2D worldPos)
    {
        List<Rectangle2D> relevantRectangles = new List<Rectangle2D>();

        // The two add modes let their tool handle the press and return no rectangles, so
        // OnPointerPressed does not repaint for them.
        if (Mode == SnapMode2.StaticTwoPointElement)
        {
            m_addTwoPointElementBehaviour.HandlePointerDown(worldPos);
            return relevantRectangles;
        }

        if (Mode == SnapMode2.AddGrondplanNode)
        {
            m_addGrondplanNodeBehaviour.PlaceNode(worldPos);
            return relevantRectangles;
        }

        // Both select modes repaint the whole canvas after a press, since the selection may have
        // changed anywhere.
        if (Mode == SnapMode2.Select)
        {
            m_selectModeBehaviour.HandleMouseDown(worldPos);
            relevantRectangles.Add(Rectangle2D.Infinite);
        }
        else if (Mode == SnapMode2.SelectLooseNode)
        {
            m_selectLooseNodeModeBehaviour.SelectNodeAt(worldPos);
            relevantRectangles.Add(Rectangle2D.Infinite);
        }
        return relevantRectangles;
    }
    #endregion

    #region Dingen waar de gebruiker iets kan aanpassen.
    private void AfterDocumentChanged()
    {
        // The pending flag is cleared first, so a document change raised after this run starts a
        // new one.
        m_afterDocumentChangedPending = false;
        // While hidden, the loose-node update and the repaint are skipped; they are not run again
        // later.
        if (!Visible)
        {
            return;
        }
        if (Mode == SnapMode2.SelectLooseNode)
        {
            // With the automatic setting the highlight is kept if its node still exists, otherwise
            // it moves on; any other setting clears it.
            if (Instellingen?.LosseSymbolenSelectiemodus == LosseSymbolenSelectiemodus.AutoLinksbovenRechtsonder)
            {
                SelectNextLooseNode(keepCurrentIfLoose: true, reverse: false);
            }
            else
            {
                ClearSelection();
            }
        }
        Invalidate();
    }

    private void Document_PropertyChanged(object sender, EventArgs e)
    {
        if (!m_afterDocumentChangedPending)
        {
            m_afterDocumentChangedPending = true;
            AfterDocumentChanged();
        }
    }

    private void RootNode_NeedRefresh(object sender, EventArgs e)
    {
        Refresh();
    }

    private void NotifyCursorChanged()
    {
        // While editing text the cursor is left as is, so no cursor notification is raised.
        if (!IsEditingText)
        {
            OnPropertyChanged(ResourceStrings.GetString(-1795104076));
        }
    }

    private void OnSelectionChanged()
    {
        SelectionChanged?.Invoke(this, EventArgs.Empty);
    }
    #endregion

    #region Fields
    private Document m_document;
    private Grondplan m_grondplan;
    /// <summary>
    /// Starts at 0; the CurrentPageIndex setter clamps every later value into the page range.
    /// </summary>
    private int m_currentPageIndex = 0;
    private Instellingen m_instellingen;
    private double m_pageMinZoomLevel;
    private double m_pageMaxZoomLevel;
    private Vector2D m_screenCenterInWorldCoordinates;
    /// <summary>
    /// The grid is shown by default.
    /// </summary>
    private bool m_showGrid = true;
    /// <summary>
    /// Receives every press, move and release and raises Clicked for a press and release that was
    /// not turned into a drag (see OnPureClick).
    /// </summary>
    private readonly ClickDetector m_pureClickDetector = new ClickDetector();
    #endregion

    #region Definitions
    private class Definitions
    {
        public const string ClipboardDataFormat = "Ixdevik\\GrondplanElements";
        /// <summary>
        /// Step added to a page's paste offset on each paste; the first paste after Copy is shifted
        /// by exactly this amount.
        /// </summary>
        public static readonly Vector2D PasteOffset = new Vector2D(500, 500);
    }
    #endregion
}
