namespace Valdator.Ixdevik.ViewModels;

using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using global::Windows.UI.Core;

/// <summary>
/// Master editor for the grondplan pages of a document: lists the pages with a
/// bovenaanzicht preview, the page title and the page type, and allows moving,
/// deleting and adding pages.
/// </summary>
public partial class GrondplanPagesEditorViewModel : ObservableObject, IGrondplanPagesEditorBindeable, ICommandSource
{
    /// <summary>
    /// Width in pixels of the rendered page preview.
    /// </summary>
    private const int c_thumbWidth = 375;

    /// <summary>
    /// Height in pixels of the rendered page preview when the page has a full
    /// kaderontwerp.
    /// </summary>
    private const int c_thumbHeightFull = 220;

    /// <summary>
    /// Height in pixels of the rendered page preview when the page has a
    /// compact kaderontwerp.
    /// </summary>
    private const int c_thumbHeightCompact = 275;

    /// <summary>
    /// Upper bound for the scale at which a page is rendered into its preview.
    /// </summary>
    private const float c_thumbMaxScale = 0.042f;

    /// <summary>
    /// Placeholder text shown in the title box when a grondplan page has no
    /// title.
    /// </summary>
    private readonly string _titelPlaceholder;

    /// <summary>
    /// Placeholder text shown in the type box when a grondplan page has no
    /// type.
    /// </summary>
    private readonly string _typePlaceholder;

    /// <summary>
    /// The grondplan pages, in order.
    /// </summary>
    private readonly ObservableCollection<IGrondplanPageItemBindeable> _items;

    /// <summary>
    /// The authorization center, which supplies the maximum number of grondplan
    /// pages a document may contain.
    /// </summary>
    private readonly ILicenseState _authorizationCenter;

    /// <summary>
    /// The message dialog service used to report that the page limit has been
    /// reached.
    /// </summary>
    private readonly IMessageBoxService _messageDialogService;

    /// <summary>
    /// Initializes a new instance of the <see cref="GrondplanPagesEditorViewModel"/> class.
    /// </summary>
    /// <param name="document">The document whose grondplan pages are edited.</param>
    /// <param name="grondplanPageRenderer">The grondplan page renderer used to produce the page previews.</param>
    /// <param name="authorizationCenter">The authorization center supplying the maximum number of pages.</param>
    /// <param name="messageDialogService">The message dialog service used to report the page limit.</param>
    /// <param name="titelPlaceholder">Placeholder text shown in the title box when a page has no title.</param>
    /// <param name="typePlaceholder">Placeholder text shown in the type box when a page has no type.</param>
    public GrondplanPagesEditorViewModel(Document document, TrapRenderer grondplanPageRenderer, ILicenseState authorizationCenter, IMessageBoxService messageDialogService, string titelPlaceholder, string typePlaceholder)
    {
        _authorizationCenter = authorizationCenter;
        _messageDialogService = messageDialogService;
        MoveUpToolTip = i18n.Tr(nameof(i18n.GrondplanPagesEditor_MoveUp), i18n.GrondplanPagesEditor_MoveUp);
        MoveDownToolTip = i18n.Tr(nameof(i18n.GrondplanPagesEditor_MoveDown), i18n.GrondplanPagesEditor_MoveDown);
        DeleteToolTip = i18n.Tr(nameof(i18n.GrondplanPagesEditor_Delete), i18n.GrondplanPagesEditor_Delete);
        AddPageToolTip = i18n.Tr(nameof(i18n.GrondplanPagesEditor_AddPage), i18n.GrondplanPagesEditor_AddPage);
        CompactKaderLabel = i18n.Tr(nameof(i18n.GrondplanPageEditorControl_CompactKader), i18n.GrondplanPageEditorControl_CompactKader);
        OkLabel = i18n.Tr(nameof(i18n.Ok), i18n.Ok);
        CancelLabel = i18n.Tr(nameof(i18n.Cancel), i18n.Cancel);

        _titelPlaceholder = titelPlaceholder;
        _typePlaceholder = typePlaceholder;

        _items = new ObservableCollection<IGrondplanPageItemBindeable>();

        IReadOnlyList<GrondplanPage> pages = document?.Grondplan?.Pages;
        if (pages != null)
        {
            foreach (GrondplanPage page in pages)
            {
                if (page == null)
                {
                    continue;
                }

                // The page index passed to the renderer is the number of items added so far, not
                // the loop position, so a skipped null page does not advance it. Integer halving
                // gives render heights of 110 for the full preview and 137 for the compact one,
                // and Math.Max keeps each height at least 1.
                byte[] thumb = RenderThumbnail(grondplanPageRenderer, document!, _items.Count, System.Math.Max(1, c_thumbHeightFull / 2));
                byte[] thumbCompact = RenderThumbnail(grondplanPageRenderer, document!, _items.Count, System.Math.Max(1, c_thumbHeightCompact / 2));
                // Both previews are rendered up front, so switching a page between full and
                // compact kaderontwerp needs no new render.
                _items.Add(new GrondplanPageItemViewModel(page, titelPlaceholder, typePlaceholder) { ThumbnailFull = thumb, ThumbnailCompact = thumbCompact });
            }
        }

        // Runs even when no pages were loaded, so the 1-based Index values are set before the view
        // first binds.
        UpdateIndexes();
    }

    /// <summary>
    /// Occurs when the user confirms the page list.
    /// </summary>
    public event EventHandler Confirmed;

    /// <summary>
    /// Occurs when the user cancels the page list without applying changes.
    /// </summary>
    public event EventHandler Cancelled;

    /// <summary>
    /// Occurs when the page list should be scrolled so that the newly added
    /// grondplan page at the bottom is visible (for example after the user
    /// added a page with the "toevoegen" button).
    /// </summary>
    public event EventHandler ScrollToBottomRequested;

    /// <summary>
    /// Gets the grondplan pages, in order.
    /// </summary>
    public IReadOnlyList<IGrondplanPageItemBindeable> Items => _items;

    /// <summary>
    /// Gets the tooltip shown on the move-up ("verplaatsen naar boven") button.
    /// </summary>
    public string MoveUpToolTip { get; }

    /// <summary>
    /// Gets the tooltip shown on the move-down ("verplaatsen naar beneden") button.
    /// </summary>
    public string MoveDownToolTip { get; }

    /// <summary>
    /// Gets the tooltip shown on the delete ("verwijderen") button.
    /// </summary>
    public string DeleteToolTip { get; }

    /// <summary>
    /// Gets the tooltip shown on the add-page ("toevoegen") button.
    /// </summary>
    public string AddPageToolTip { get; }

    /// <summary>
    /// Gets the label of the per-page "compact kaderontwerp" check box.
    /// </summary>
    public string CompactKaderLabel { get; }

    /// <summary>
    /// Gets the label of the OK button.
    /// </summary>
    public string OkLabel { get; }

    /// <summary>
    /// Gets the label of the cancel button.
    /// </summary>
    public string CancelLabel { get; }

    /// <summary>
    /// Renders a PNG preview (the format the program's bitmaps write) for one grondplan page and returns its bytes,
    /// or <c>null</c> when the page cannot be rendered.
    /// </summary>
    /// <param name="renderer">The grondplan page renderer.</param>
    /// <param name="document">The document the page belongs to.</param>
    /// <param name="pageIndex">The 0-based page index to render.</param>
    /// <param name="height">The height in pixels used for the rendered page; it
    /// lets the caller render either the compact or the full kaderontwerp
    /// preview.</param>
    /// <returns>The PNG bytes, or <c>null</c>.</returns>
    private static byte[] RenderThumbnail(TrapRenderer renderer, Document document, int pageIndex, int height)
    {
        try
        {
            // The layer is disposed when the block ends, including when saving the PNG throws.
            using (RasterImage2 renderTarget = renderer.CreateLayer(document, pageIndex, c_thumbWidth, height, c_thumbMaxScale))
            {
                // A null layer means this page produced no preview; the item keeps a null preview
                // instead of failing the whole editor.
                if (renderTarget == null)
                {
                    return null;
                }

                using (MemoryStream memoryStream = new())
                {
                    ((IMatrix)renderTarget).SaveToStream(memoryStream, Valdator.Drawing.ImageFormat.Png);
                    return memoryStream.ToArray();
                }
            }
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// Moves the specified grondplan page one position up in the list.
    /// </summary>
    /// <param name="item">The item to move; may be <c>null</c>.</param>
    [RelayCommand(CanExecute = nameof(CanMoveUp))]
    private void MoveUp(IGrondplanPageItemBindeable item)
    {
        if (item == null)
        {
            return;
        }

        int index = _items.IndexOf(item);
        // An index of 0 is already the top, and -1 means the item is not in the list; both leave
        // the list unchanged.
        if (index < 1)
        {
            return;
        }

        // Removing and then reinserting swaps the item with the one above it. The collection
        // raises both changes, so a bound list view follows the move.
        _items.RemoveAt(index);
        _items.Insert(index - 1, item);
        UpdateIndexes();
        // Whether move up, move down and delete can run depends on positions and count, so every
        // move has to refresh all three.
        NotifyItemCommandsChanged();
    }

    /// <summary>
    /// Determines whether the item can be moved up.
    /// </summary>
    /// <param name="item">The item.</param>
    /// <returns><c>true</c> when the item can be moved up.</returns>
    private bool CanMoveUp(IGrondplanPageItemBindeable item)
    {
        return item != null && _items.IndexOf(item) > 0;
    }

    /// <summary>
    /// Moves the specified grondplan page one position down in the list.
    /// </summary>
    /// <param name="item">The item to move; may be <c>null</c>.</param>
    [RelayCommand(CanExecute = nameof(CanMoveDown))]
    private void MoveDown(IGrondplanPageItemBindeable item)
    {
        if (item == null)
        {
            return;
        }

        int index = _items.IndexOf(item);
        // The last index cannot move further down, and -1 means the item is not in the list.
        if (index < 0 || index >= _items.Count - 1)
        {
            return;
        }

        _items.RemoveAt(index);
        _items.Insert(index + 1, item);
        UpdateIndexes();
        NotifyItemCommandsChanged();
    }

    /// <summary>
    /// Determines whether the item can be moved down.
    /// </summary>
    /// <param name="item">The item.</param>
    /// <returns><c>true</c> when the item can be moved down.</returns>
    private bool CanMoveDown(IGrondplanPageItemBindeable item)
    {
        if (item == null)
        {
            return false;
        }

        int index = _items.IndexOf(item);
        return index >= 0 && index < _items.Count - 1;
    }

    /// <summary>
    /// Deletes the specified grondplan page.
    /// </summary>
    /// <param name="item">The item to delete; may be <c>null</c>.</param>
    [RelayCommand(CanExecute = nameof(CanDelete))]
    private void Delete(IGrondplanPageItemBindeable item)
    {
        if (item == null)
        {
            return;
        }

        // The list always keeps at least one page. This guard repeats CanDelete because the
        // command can still be invoked directly.
        if (_items.Count <= 1)
        {
            return;
        }

        // Some pages forbid deletion on their own, regardless of how many pages remain.
        if (!item.CanDelete)
        {
            return;
        }

        _items.Remove(item);
        UpdateIndexes();
        NotifyItemCommandsChanged();
    }

    /// <summary>
    /// Determines whether the item can be deleted.
    /// </summary>
    /// <param name="item">The item.</param>
    /// <returns><c>true</c> when the item can be deleted.</returns>
    private bool CanDelete(IGrondplanPageItemBindeable item)
    {
        return item != null && item.CanDelete && _items.Count > 1;
    }

    /// <summary>
    /// Appends a new, empty grondplan page at the end of the list.
    /// </summary>
    [RelayCommand]
    private void AddPage()
    {
        // The limit is checked before the page is created, so a refused add leaves the list and
        // the indexes untouched.
        if (!TryEnsurePageBudget())
        {
            return;
        }

        GrondplanPageItemViewModel item = new(new GrondplanPage(), _titelPlaceholder, _typePlaceholder);
        _items.Add(item);
        UpdateIndexes();
        NotifyItemCommandsChanged();
        // Raised only after the item is added and indexed, so the view scrolls to a row that
        // already exists.
        ScrollToBottomRequested?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Inserts a new, empty grondplan page just before the specified item. When
    /// the item is <c>null</c> or not part of the list the page is inserted at
    /// the start.
    /// </summary>
    /// <param name="item">The item to insert the page before; may be <c>null</c>.</param>
    [RelayCommand]
    private void InsertPageBefore(IGrondplanPageItemBindeable item)
    {
        if (!TryEnsurePageBudget())
        {
            return;
        }

        // A null item, or an item that is not in the list, inserts at the top instead of failing.
        int index = item == null ? 0 : _items.IndexOf(item);
        if (index < 0)
        {
            index = 0;
        }

        // Inserting shifts every later page down by one, so all indexes and command states are
        // refreshed afterwards.
        _items.Insert(index, new GrondplanPageItemViewModel(new GrondplanPage(), _titelPlaceholder, _typePlaceholder));
        UpdateIndexes();
        NotifyItemCommandsChanged();
    }

    /// <summary>
    /// Determines whether another grondplan page may be added to the document.
    /// When the maximum number of grondplan pages has been reached the user is
    /// informed by a message instead.
    /// </summary>
    /// <returns><c>true</c> when another page may be added; otherwise
    /// <c>false</c>.</returns>
    private bool TryEnsurePageBudget()
    {
        // The limit is read on every check instead of being cached, so a change in the license
        // state applies to the next add.
        int maximum = _authorizationCenter.RetryReadFileTimeoutSeconds;
        // With a maximum of 5, four pages allow one more, while five pages show the message. A
        // maximum of 0 or less refuses every add.
        if (_items.Count < maximum)
        {
            return true;
        }

        // The maximum is formatted with the invariant culture before it goes into the message.
        _messageDialogService.ShowMessage(i18n.GrondplanPagesEditor_MaximumPagesReached + " " + maximum.ToString(CultureInfo.InvariantCulture), i18n.GrondplanPagesEditor_Title, MessageButtons.OK, MessageIcon.Information);
        return false;
    }

    /// <summary>
    /// Confirms the page list.
    /// </summary>
    [RelayCommand]
    private void Confirm()
    {
        // This only raises the event. The document changes only when the handler calls ApplyTo.
        Confirmed?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Cancels the page list without applying any changes.
    /// </summary>
    [RelayCommand]
    private void Cancel()
    {
        Cancelled?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Applies the current list of grondplan pages to the specified document.
    /// </summary>
    /// <param name="live">The document to update.</param>
    public void ApplyTo(Document live)
    {
        // A missing document, grondplan or page list leaves the document untouched.
        if (live?.Grondplan?.Pages == null)
        {
            return;
        }

        ItemObservableCollection<GrondplanPage> liveItems = live.Grondplan.Pages;

        // Index the original page objects by their id so that an edited page
        // keeps its original page object.
        Dictionary<Guid, GrondplanPage> originalPagesById = new();
        // The lookup must be built before the pages are cleared, because clearing drops the only
        // references to the original page objects.
        foreach (GrondplanPage page in liveItems)
        {
            // If two pages share an id, only the first one is kept in the lookup.
            if (page != null && !originalPagesById.ContainsKey(page.Id))
            {
                originalPagesById[page.Id] = page;
            }
        }

        liveItems.Clear();
        // Only items of the concrete view model type are written back. Other implementations of
        // the binding interface are dropped.
        foreach (GrondplanPageItemViewModel item in _items.OfType<GrondplanPageItemViewModel>())
        {
            // An existing page keeps its own object and gets only the edited title, type and
            // compact flag. This preserves whatever else the page object holds.
            if (originalPagesById.TryGetValue(item.PageId, out GrondplanPage page))
            {
                page.Titel = item.Titel;
                page.Type = item.Type;
                page.KaderCompact = item.KaderCompact;
                liveItems.Add(page);
            }
            else
            {
                // A page added in the editor has no original, so its newly created page object
                // goes into the document as it is.
                liveItems.Add(item.Page);
            }
        }

        // The document never ends up with zero grondplan pages. If no items were written back, a
        // blank page is added.
        if (liveItems.Count == 0)
        {
            liveItems.Add(new GrondplanPage());
        }
    }

    /// <summary>
    /// Implementation of <see cref="ICommandSource.EnableCommand" />.
    /// </summary>
    ICommand ICommandSource.EnableCommand => ConfirmCommand;

    /// <summary>
    /// Implementation of <see cref="ICommandSource.DisableCommand" />.
    /// </summary>
    ICommand ICommandSource.DisableCommand => CancelCommand;

    /// <summary>
    /// Updates the 1-based index of every grondplan page item.
    /// </summary>
    private void UpdateIndexes()
    {
        for (int i = 0; i < _items.Count; i++)
        {
            if (_items[i] is GrondplanPageItemViewModel item)
            {
                // The index shown to the user is 1-based, so the first row reads 1.
                item.Index = i + 1;
            }
        }
    }

    /// <summary>
    /// Notifies the commands of every item that their execution state may have
    /// changed.
    /// </summary>
    private void NotifyItemCommandsChanged()
    {
        // Only the per-item commands are refreshed, because the add, insert, confirm and cancel
        // commands have no CanExecute condition.
        MoveUpCommand.NotifyCanExecuteChanged();
        MoveDownCommand.NotifyCanExecuteChanged();
        DeleteCommand.NotifyCanExecuteChanged();
    }
}
