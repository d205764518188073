/*
 * Drives the one-line diagram drawing screen. It holds the document being edited and passes it,
 * together with the settings, resource store and file service, to a render target view model,
 * which does the drawing and the selection. The DrawingMode property reads and writes the render
 * target's mode, and each change re-announces the derived Is/Can properties and refreshes the
 * commands' can-execute state. Events from the render target (mode requests, selection changes,
 * cuts) and property changes from the toolbox come back here. They keep the mode, the node
 * template to place and the main and satellite selected objects in step. Cut, copy,
 * add-to-favorites and symbol import produce a node to place, and most of them then switch to Add
 * mode.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Valdator;
using Valdator.Drawing;
using Valdator.Globalization;
using Valdator.Platform;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Model.Info;
using Valdator.Ixdevik.Platform;
using Valdator.Ixdevik.PropertyAdapter;
using Valdator.Ixdevik.Renderers;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace Valdator.Ixdevik.ViewModels;

/// <summary>
/// Eendraadschema tekenscherm viewmodel.
/// Gebruikt <see cref="EendraadschemaRenderTargetViewModel"/> en <see cref="EendraadschemaLayouter"/>.
/// </summary>
public class EendraadschemaScreenViewModel : ObservableObject
{
    #region Fields
    /// <summary>
    /// This initial empty document is never handed to the render target; only the Document setter
    /// forwards a document there.
    /// </summary>
    Document document = new Document();
    EendraadschemaRenderTargetViewModel renderTargetViewModel;
    IPropertyAdapterStore propertyAdapterStore;
    EendraadschemaToolboxViewModel toolboxViewModel;
    IUserInterfaceService userInterfaceService;
    Instellingen instellingen;
    IResourceStore resourceStore;
    /// <summary>
    /// Holds an IIxdevikFileService under this name; the AuthorizationCenter setter also forwards
    /// it to the render target.
    /// </summary>
    IIxdevikFileService authorizationCenter;
    INavigationService navigationService;
    /// <summary>
    /// Set only by RenderTargetViewModel_SelectionChanged: it holds the single selected node, or
    /// the property adapter found for it, and is null when zero or several nodes are selected.
    /// </summary>
    object mainSelectedObject;
    /// <summary>
    /// Non-null only when the single selection is a satellite Node other than a Nota; it then holds
    /// a SatelliteAdapter around that node.
    /// </summary>
    object satelliteSelectedObject;

    readonly ICommand cmdSetDrawModeAdd;
    readonly ICommand cmdSetDrawModeSelect;
    readonly RelayCommand cmdChildIndexMin;
    readonly RelayCommand cmdChildIndexPlus;
    readonly RelayCommand cmdDeleteSelected;
    readonly RelayCommand cmdCutSelected;
    readonly RelayCommand cmdCopySelected;
    #endregion Fields

    #region Constructors
    /// <summary>
    /// The toolbox may be null, as Create passes. Its categories and default selection are built
    /// before it is assigned. Because the ToolboxViewModel setter subscribes afterwards, change
    /// events raised during that setup do not reach EendraadschemaToolboxViewModel_PropertyChanged.
    /// </summary>
    public EendraadschemaScreenViewModel(EendraadschemaRenderTargetViewModel renderTargetViewModel, EendraadschemaToolboxViewModel eendraadschemaToolboxViewModel, IPropertyAdapterStore propertyAdapterStore)
    {
        this.renderTargetViewModel = renderTargetViewModel;
        this.propertyAdapterStore = propertyAdapterStore;

        // Gebruik het eendraadschema layouter
        this.renderTargetViewModel.Layouter = new EendraadschemaLayouter();

        // Mode requests go through the DrawingMode setter rather than the render target's Mode, so
        // the derived properties and command states are refreshed as well.
        this.renderTargetViewModel.DrawingModeChangeRequest += (a, b) => DrawingMode = b.RequestedMode;
        this.renderTargetViewModel.SelectionChanged += RenderTargetViewModel_SelectionChanged;
        // After a cut in the render target the screen returns to Select mode.
        this.renderTargetViewModel.AfterCut += (a, b) => DrawingMode = DrawingMode.Select;

        this.cmdSetDrawModeAdd = new RelayCommand(SetDrawModeAdd);
        this.cmdSetDrawModeSelect = new RelayCommand(SetDrawModeSelect);
        // The child-index, delete, cut and copy commands are enabled only in Select mode. The
        // DrawingMode setter calls NotifyCanExecuteChanged on each so that bound controls query
        // them again.
        this.cmdChildIndexMin = new RelayCommand(ExecuteChildIndexMin, CanExecuteChildIndexMin);
        this.cmdChildIndexPlus = new RelayCommand(ExecuteChildIndexPlus, CanExecuteChildIndexPlus);
        this.cmdDeleteSelected = new RelayCommand(ExecuteDeleteSelected, CanExecuteDeleteSelected);
        this.cmdCutSelected = new RelayCommand(ExecuteCut, () => DrawingMode == DrawingMode.Select);
        this.cmdCopySelected = new RelayCommand(ExecuteCopy, CanExecuteCopy);

        eendraadschemaToolboxViewModel?.BuildCategories();
        eendraadschemaToolboxViewModel?.SetDefaultSelection();
        ToolboxViewModel = eendraadschemaToolboxViewModel;

        // Setting the mode through the property also copies the toolbox's selected node into
        // NodeTemplateToAdd; with a null toolbox the template becomes null.
        DrawingMode = DrawingMode.Add;
    }

    /// <summary>
    /// Maakt een EendraadschemaScreenViewModel met een RenderTargetViewModel via de DI-container.
    /// </summary>
    public static EendraadschemaScreenViewModel Create()
    {
        // Resolves both dependencies from the DI container but supplies no toolbox, so
        // ToolboxViewModel stays null until it is assigned.
        var renderTargetViewModel = new EendraadschemaRenderTargetViewModel(DIContainer.Instance.Get<IModifierKeyProvider>());
        var propertyAdapterStore = DIContainer.Instance.Get<IPropertyAdapterStore>();

        return new EendraadschemaScreenViewModel(renderTargetViewModel, null, propertyAdapterStore);
    }
    #endregion Constructors

    #region Properties: ScreenViewModel
    /// <summary>
    /// Tekenmodus: Select of Add.
    /// </summary>
    public DrawingMode DrawingMode
    {
        // There is no backing field: the mode lives on the render target, so a change made
        // directly there is read here but raises no notification from this class.
        get => RenderTargetViewModel.Mode;
        set
        {
            // These notifications fire before the mode is stored, so a view that re-reads at this
            // point still sees the old mode; the ones raised after the assignment carry the new
            // value.
            RaiseViewModelProperties();
            RenderTargetViewModel.Mode = value;
            // Entering Add mode reloads the template from the toolbox, replacing any template set
            // earlier unless the caller assigns one again afterwards, as Cut does.
            if (RenderTargetViewModel.Mode == DrawingMode.Add)
            {
                RenderTargetViewModel.NodeTemplateToAdd = ToolboxViewModel?.SelectedNode;
            }

            OnPropertyChanged(@"IsModeSelect");
            OnPropertyChanged(@"IsModeDraw");
            OnPropertyChanged(@"IsSomethingSelected");
            OnPropertyChanged(@"CanDelete");
            OnPropertyChanged(@"CanFreeDrawing");
            OnPropertyChanged(@"CanFindOnSituatieschema");
            ChildIndexMinCommand?.NotifyCanExecuteChanged();
            ChildIndexPlusCommand?.NotifyCanExecuteChanged();
            DeleteSelectedCommand?.NotifyCanExecuteChanged();
            CopySelectedCommand?.NotifyCanExecuteChanged();
            CutSelectedCommand?.NotifyCanExecuteChanged();
        }
    }

    /// <summary>
    /// Is TRUE wanneer de tekenmodus Select is.
    /// </summary>
    public bool IsModeSelect => DrawingMode == DrawingMode.Select;

    /// <summary>
    /// Is TRUE wanneer de tekenmodus Add is.
    /// </summary>
    public bool IsModeDraw => DrawingMode == DrawingMode.Add;

    /// <summary>
    /// Is TRUE wanneer er iets (node) geselecteerd is.
    /// </summary>
    public bool IsSomethingSelected => renderTargetViewModel.Mode == DrawingMode.Select && renderTargetViewModel.SelectedNodes.Count > 0;

    /// <summary>
    /// Is TRUE wanneer de selectie verwijderd kan worden.
    /// </summary>
    public bool CanDelete => IsSomethingSelected || (
        RenderTargetViewModel.Mode == DrawingMode.Add &&
        ToolboxViewModel.FavoritesVisible &&
        ToolboxViewModel.SelectedNode is { }
    );

    /// <summary>
    /// Is TRUE wanneer een symbool geïmporteerd kan worden.
    /// </summary>
    public bool CanImportSymbol => RenderTargetViewModel.Mode == DrawingMode.Add && ToolboxViewModel.FavoritesVisible;

    /// <summary>
    /// Is TRUE wanneer de selectie niet een satelliet is.
    /// </summary>
    public bool IsSelectedNotSatellite => IsSomethingSelected && !RenderTargetViewModel.SelectedNodes[0].IsSatellite;

    /// <summary>
    /// Is TRUE wanneer vrij tekenen mogelijk is.
    /// </summary>
    public bool CanFreeDrawing => RenderTargetViewModel.Mode == DrawingMode.Add;

    /// <summary>
    /// Is TRUE wanneer er naar het situatieschema gezocht kan worden.
    /// </summary>
    public bool CanFindOnSituatieschema
    {
        get
        {
            // Computed on every read. It builds a DocumentInfo over the whole document and
            // flattens KringenList, then SubkringenList, then NodesList, so the cost grows with
            // the document.
            var documentInfo = new DocumentInfo(Document);
            var controlInfoList = documentInfo.KringenList.SelectMany(it => it.SubkringenList).SelectMany(it => it.NodesList);

            // True in two cases. The first is Select mode with exactly one selected node that has
            // ToonOpGrondplan Ja and whose Id appears among those flattened nodes. The second is
            // Add mode with Instellingen.LosseSymbolen set and a toolbox node the document
            // contains on the grondplan.
            return
                (IsSomethingSelected && RenderTargetViewModel.SelectedNodes.Count == 1 && RenderTargetViewModel.SelectedNodes[0].ToonOpGrondplan == JaNee.Ja && controlInfoList.Any(a => a.Node.Id == RenderTargetViewModel.SelectedNodes[0].Id))
                || (RenderTargetViewModel.Mode == DrawingMode.Add && Instellingen is { } && Instellingen.LosseSymbolen && ToolboxViewModel.SelectedNode is { } && Document.ContainsNodeOnGrondplan(ToolboxViewModel.SelectedNode.Id));
        }
    }

    public EendraadschemaRenderTargetViewModel RenderTargetViewModel => renderTargetViewModel;

    public EendraadschemaToolboxViewModel ToolboxViewModel
    {
        get => toolboxViewModel;
        set
        {
            // The previous instance is kept so its handler can be detached; otherwise a replaced
            // toolbox would still drive NodeTemplateToAdd here.
            var prev = toolboxViewModel;
            // SetProperty returns false when the same instance is assigned again, which keeps the
            // handler from being attached twice.
            if (SetProperty(ref toolboxViewModel, value))
            {
                if (prev is not null) prev.PropertyChanged -= EendraadschemaToolboxViewModel_PropertyChanged;
                if (toolboxViewModel is not null) toolboxViewModel.PropertyChanged += EendraadschemaToolboxViewModel_PropertyChanged;
            }
        }
    }

    public IUserInterfaceService UserInterfaceService { get => userInterfaceService; set => userInterfaceService = value; }

    public Instellingen Instellingen
    {
        get => instellingen;
        set
        {
            // The value is forwarded to the render target even when SetProperty reports no change;
            // ResourceStore, AuthorizationCenter and Document follow the same pattern.
            SetProperty(ref instellingen, value);
            renderTargetViewModel.Instellingen = instellingen;
        }
    }

    public IResourceStore ResourceStore
    {
        get => resourceStore;
        set
        {
            SetProperty(ref resourceStore, value);
            renderTargetViewModel.ResourceStore = resourceStore;
        }
    }

    public IIxdevikFileService AuthorizationCenter
    {
        get => authorizationCenter;
        set
        {
            SetProperty(ref authorizationCenter, value);
            renderTargetViewModel.AuthorizationCenter = authorizationCenter;
        }
    }

    public INavigationService NavigationService { get => navigationService; set => navigationService = value; }

    /// <summary>
    /// Het document (schema) dat wordt bewerkt.
    /// </summary>
    public Document Document
    {
        get => document;
        set
        {
            SetProperty(ref document, value);
            RenderTargetViewModel.Document = document;
        }
    }

    /// <summary>
    /// De hoofdnode die is geselecteerd.
    /// </summary>
    public object MainSelectedObject
    {
        get => mainSelectedObject;
        private set => SetProperty(ref mainSelectedObject, value);
    }

    /// <summary>
    /// De satelliet die is geselecteerd.
    /// </summary>
    public object SatelliteSelectedObject
    {
        get => satelliteSelectedObject;
        private set => SetProperty(ref satelliteSelectedObject, value);
    }

    /// <summary>
    /// Is TRUE wanneer elementen gekopieerd kunnen worden.
    /// </summary>
    public bool CanCopyElements => RenderTargetViewModel.Editable is null || RenderTargetViewModel.Editable.Mode != EditMode.Edit;

    /// <summary>
    /// Knipt de geselecteerde elementen: kloont ze, markeert ze als geknipt en maakt ze het te plaatsen sjabloon.
    /// </summary>
    public void Cut()
    {
        // A null clone or a BaseMark ends the cut before anything is marked or the mode changes.
        var clonedNode = RenderTargetViewModel.CloneSelectedNodes();
        if (clonedNode is null) return;
        if (clonedNode is BaseMark) return;

        // Walks the clone and all of its descendants. The first node with Wisbaar Nee stops the
        // cut before the toolbox or mode is touched; nodes visited before it keep IsCut set on the
        // clone.
        foreach (var child in clonedNode.IterateDownInclusive)
        {
            if (child.Wisbaar == JaNee.Nee)
            {
                return;
            }

            child.IsCut = true;
        }

        // The toolbox selection is cleared first so the mode change loads a null template. The
        // clone is assigned last so that it is the node that gets placed.
        ToolboxViewModel.ClearSelection();
        DrawingMode = DrawingMode.Add;
        RenderTargetViewModel.NodeTemplateToAdd = clonedNode;
    }

    /// <summary>
    /// Maakt een kopie van de geselecteerde elementen met nieuwe ids.
    /// </summary>
    public Node Copy()
    {
        var clonedNode = RenderTargetViewModel.CloneSelectedNodes();
        if (clonedNode is null) return null;
        // A clone with a StartNode anywhere in its subtree is rejected, so Copy returns null and
        // the mode stays unchanged.
        if (clonedNode.IterateDownInclusive.Any(a => a is StartNode)) return null;

        // New ids keep the copy distinct from the nodes it was cloned from.
        clonedNode.GenerateNewIds();
        DrawingMode = DrawingMode.Add;
        return clonedNode;
    }

    /// <summary>
    /// Voegt een kopie van de geselecteerde elementen toe aan de favorieten.
    /// </summary>
    public Node AddSelectedToFavorites()
    {
        // NoticeWhenFavoritesIsFull returns false, after a warning, when the toolbox cannot take
        // another favorite, so nothing is cloned then.
        if (!NoticeWhenFavoritesIsFull())
        {
            return null;
        }

        // Unlike Copy, no new ids are generated before the clone is added to the favorites.
        var clonedNode = RenderTargetViewModel.CloneSelectedNodes();
        if (clonedNode is null) return null;
        if (clonedNode.IterateDownInclusive.Any(a => a is StartNode)) return null;
        ToolboxViewModel.AddFavoriteNode(clonedNode);
        DrawingMode = DrawingMode.Add;
        return clonedNode;
    }

    /// <summary>
    /// Importeert een custom symbool van schijf.
    /// </summary>
    public CustomNode ImportSymbol()
    {
        if (!NoticeWhenFavoritesIsFull())
        {
            return null;
        }

        (var returnValue, var filename) = UserInterfaceService.OpenFileDialog(ResourceStore.GetSafe(@"files_Graphics"), null);
        // A cancelled dialog returns null without any message.
        if (returnValue != UserInterfaceDialogResult.OK)
        {
            return null;
        }

        IImage image;
        try
        {
            // Any exception while loading the file is reported with a warning and yields null.
            image = DIContainer.Instance.Get<IDrawingResourceFactory>().GetImageFromFile(filename);
        }
        catch
        {
            UserInterfaceService.ShowMessage(@"error_custome_symbol_import_error", @"message_caption_warning", UserInterfaceButtons.OK, UserInterfaceIcon.Warning);
            return null;
        }

        // Images with a zero size are rejected silently, which also keeps the aspect-ratio
        // divisions below from dividing by zero.
        if (image.Width <= 0 || image.Height <= 0)
        {
            return null;
        }

        // Either side above 250 is refused, and 250 is passed twice as the message arguments for
        // the width and height limits.
        if (image.Width > 250 || image.Height > 250)
        {
            UserInterfaceService.ShowMessage(@"error_custome_symbol_image_too_big", [250.ToString(), 250.ToString()], @"message_caption_warning", UserInterfaceButtons.OK, UserInterfaceIcon.Warning);
            return null;
        }

        var newNode = new CustomNode()
        {
            Image = image,
        };

        // The longer side is set to 10 and the other is scaled in proportion. For example, a
        // 200×100 image gives Width 10 and Height 10*100/200 = 5. A square image takes the else
        // branch and becomes 10×10.
        const float maxSize = 10f;
        if (image.Width > image.Height)
        {
            newNode.Width = maxSize;
            newNode.Height = maxSize * image.Height / image.Width;
        }
        else
        {
            newNode.Height = maxSize;
            newNode.Width = maxSize * image.Width / image.Height;
        }

        return newNode;
    }

    /// <summary>
    /// Toont en selecteert het overeenkomstige element in het situatieschema.
    /// </summary>
    public void ZoekOpSituatieschema()
    {
        Node node = null;
        // Select mode uses the selection only when exactly one node is selected; Add mode uses the
        // toolbox node. Any other case, or a missing NavigationService, returns without
        // navigating.
        if (DrawingMode == DrawingMode.Select)
        {
            var nodes = RenderTargetViewModel.SelectedNodes;
            if (nodes is { Count: 1 })
            {
                node = nodes[0];
            }
        }
        else if (DrawingMode == DrawingMode.Add)
        {
            node = ToolboxViewModel.SelectedNode;
        }

        if (node is null)
        {
            return;
        }

        if (NavigationService is null)
        {
            return;
        }

        NavigationService.ShowAndSelectGrondplanNode(node.Id);
    }
    #endregion Properties: ScreenViewModel

    #region Event Handlers
    void RenderTargetViewModel_SelectionChanged(object sender, EventArgs e)
    {
        // Raised first so the Is/Can properties follow the new selection even when the main object
        // below turns out to be unchanged.
        RaiseViewModelProperties();

        var nodes = RenderTargetViewModel.SelectedNodes;

        object node = null;
        if (nodes.Count == 1)
        {
            node = nodes[0];
            // The store's adapter is preferred when it has one; otherwise the node itself is used.
            // With zero or several nodes selected the node stays null.
            node = propertyAdapterStore.FindAdapter(node) ?? node;
        }

        var previous = MainSelectedObject;
        // This is a reference comparison: when the same object, or the same adapter instance,
        // comes back, both selected objects are left as they are.
        if (previous == node)
        {
            return;
        }

        MainSelectedObject = node;

        // When an adapter replaced the node, the Node pattern fails and the satellite object is
        // cleared; a Nota gets no satellite adapter even though it is a satellite.
        if (node is not Node realNode || !realNode.IsSatellite || realNode is Nota)
        {
            SatelliteSelectedObject = null;
            return;
        }

        // A new SatelliteAdapter is created on every changed satellite selection.
        var newAdapter = new SatelliteAdapter(realNode);
        SatelliteSelectedObject = newAdapter;
    }

    void EendraadschemaToolboxViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // Only a tab switch or a node selection changes the template to place; other toolbox
        // property changes are ignored.
        if (e.PropertyName == @"SelectedTabIndex" || e.PropertyName == @"SelectedNode")
        {
            RaiseViewModelProperties();
            // The toolbox's node becomes the template in whatever mode is current, not only in Add
            // mode.
            RenderTargetViewModel.NodeTemplateToAdd = ToolboxViewModel.SelectedNode;
        }
    }
    #endregion Event Handlers

    #region Private Methods
    /// <summary>
    /// Announces only these six computed properties; IsSelectedNotSatellite, CanImportSymbol and
    /// CanCopyElements are not included.
    /// </summary>
    void RaiseViewModelProperties()
    {
        OnPropertyChanged(@"IsModeSelect");
        OnPropertyChanged(@"IsModeDraw");
        OnPropertyChanged(@"IsSomethingSelected");
        OnPropertyChanged(@"CanDelete");
        OnPropertyChanged(@"CanFreeDrawing");
        OnPropertyChanged(@"CanFindOnSituatieschema");
    }

    bool NoticeWhenFavoritesIsFull()
    {
        // The warning appears only when a UserInterfaceService is set, but false is returned
        // either way, so the callers stop regardless.
        if (!ToolboxViewModel.CanAddFavorite)
        {
            if (UserInterfaceService is { })
            {
                UserInterfaceService.ShowMessage(@"Favorieten vol", @"Er passen geen nieuwe symbolen meer in de favorieten. Verwijder eerst een symbool.", UserInterfaceButtons.OK, UserInterfaceIcon.Warning);
            }

            return false;
        }

        return true;
    }
    #endregion Private Methods

    #region Properties: Commands
    /// <summary>
    /// Commando om de tekenmodus naar Add te zetten.
    /// </summary>
    public ICommand SetDrawModeAddCommand => cmdSetDrawModeAdd;

    /// <summary>
    /// Commando om de tekenmodus naar Select te zetten.
    /// </summary>
    public ICommand SetDrawModeSelectCommand => cmdSetDrawModeSelect;

    /// <summary>
    /// RelayCommand om de volgordenummerindex omlaag te schuiven van het geselecteerde element.
    /// </summary>
    public RelayCommand ChildIndexMinCommand => cmdChildIndexMin;

    /// <summary>
    /// RelayCommand om de volgordenummerindex omhoog te schuiven van het geselecteerde element.
    /// </summary>
    public RelayCommand ChildIndexPlusCommand => cmdChildIndexPlus;

    /// <summary>
    /// RelayCommand om het geselecteerde element te verwijderen.
    /// </summary>
    public RelayCommand DeleteSelectedCommand => cmdDeleteSelected;

    /// <summary>
    /// RelayCommand om de geselecteerde elementen te knippen.
    /// </summary>
    public RelayCommand CutSelectedCommand => cmdCutSelected;

    /// <summary>
    /// RelayCommand om de geselecteerde elementen te kopieren.
    /// </summary>
    public RelayCommand CopySelectedCommand => cmdCopySelected;

    void ExecuteCopy()
    {
        var clone = Copy();
        if (clone is null)
        {
            return;
        }

        // The copy is stored unrotated at the front of the clipboard category. Setting the tab
        // index and SelectedNode then raises toolbox PropertyChanged, and the handler turns the
        // clone into NodeTemplateToAdd while Copy has already switched to Add mode.
        clone.Rotation = 0f;
        ToolboxViewModel.CatClipboard.InsertNodeAtFront(clone, @"cat_clipboard");
        var index = ToolboxViewModel.Categories.IndexOf(ToolboxViewModel.CatClipboard);
        ToolboxViewModel.SelectedTabIndex = index;
        ToolboxViewModel.SelectedNode = clone;
    }

    void SetDrawModeAdd()
    {
        DrawingMode = DrawingMode.Add;
        // CanFreeDrawing and CanDelete are raised here once more after the mode change.
        OnPropertyChanged(@"CanFreeDrawing");
        OnPropertyChanged(@"CanDelete");
    }

    void SetDrawModeSelect()
    {
        DrawingMode = DrawingMode.Select;
        OnPropertyChanged(@"CanFreeDrawing");
        OnPropertyChanged(@"CanDelete");
    }

    /// <summary>
    /// The render target moves the selected node in its parent's order; this method only chooses
    /// the step, -1 here and +1 for the plus command.
    /// </summary>
    void ExecuteChildIndexMin() => RenderTargetViewModel.MoveSelectedNodeIndex(-1);
    bool CanExecuteChildIndexMin() => DrawingMode == DrawingMode.Select;

    void ExecuteChildIndexPlus() => RenderTargetViewModel.MoveSelectedNodeIndex(1);
    bool CanExecuteChildIndexPlus() => DrawingMode == DrawingMode.Select;

    /// <summary>
    /// The render target performs the deletion, and the command is enabled only in Select mode.
    /// </summary>
    void ExecuteDeleteSelected() => RenderTargetViewModel.DeleteSelectedNodes();
    bool CanExecuteDeleteSelected() => DrawingMode == DrawingMode.Select;

    void ExecuteCut() => Cut();

    bool CanExecuteCopy() => DrawingMode == DrawingMode.Select;
    #endregion Properties: Commands
}
