using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.ViewModels
{
    public partial class GrondplanScreenViewModel
    {
        /// <summary>
        /// The floor plan screen over its render target, its own toolbox and the diagram toolbox whose loose
        /// symbols it places, with the services its commands use. The panel width follows the shared width
        /// store (a fresh one when none is given). The loose-symbol toolbox is rebuilt when the library's
        /// settings change, so symbols added to or removed from the data folder show at once.
        /// </summary>
        public GrondplanScreenViewModel(
            GrondplanRenderTargetViewModel renderTargetViewModel,
            GrondplanToolboxViewModel grondplanToolboxViewModel,
            EendraadschemaToolboxViewModel eendraadschemaToolboxViewModel,
            ITextStore resourceStore,
            IFileDialogService fileDialogService,
            IMessageBoxService messageDialogService,
            IApplicationDialogService applicationDialogService,
            BackgroundTaskRunner2 backgroundTask,
            Instellingen instellingen,
            ILicenseState authorizationCenter,
            IAnimationSource? panelWidthStore = null)
        {
            _panelWidthStore = panelWidthStore ?? new ScaleSettings();
            _panelWidthStore.AddPanelWidthListener(PanelWidthStore_WidthChanged);
            _resourceStore = resourceStore;
            _fileDialogService = fileDialogService;
            _messageDialogService = messageDialogService;
            _applicationDialogService = applicationDialogService;
            _backgroundTask = backgroundTask;
            _authorizationCenter = authorizationCenter;
            // New symbols and coloured elements start in the colour the node tool starts in.
            _defaultColor = IRenderPalette.DefaultStroke;

            renderTargetViewModel.UserInterfaceService = backgroundTask;
            renderTargetViewModel.EditableDoubleClicked += RenderTarget_EditableDoubleClicked;
            renderTargetViewModel.TwoPointElementTemplateChanged += RenderTarget_TwoPointElementTemplateChanged;
            RenderTargetViewModel = renderTargetViewModel;

            grondplanToolboxViewModel.AuthorizationCenter = authorizationCenter;
            GrondplanToolboxViewModel = grondplanToolboxViewModel;

            // The diagram toolbox serves here as the loose-symbol picker of the loose-symbols mode.
            eendraadschemaToolboxViewModel.Instellingen = instellingen;
            eendraadschemaToolboxViewModel.IsLooseNodeToolbox = true;
            eendraadschemaToolboxViewModel.ShowLooseNodeCategory = instellingen.LosseSymbolen;
            eendraadschemaToolboxViewModel.BuildCategories();
            eendraadschemaToolboxViewModel.SetDefaultSelection();
            EendraadschemaToolboxViewModel = eendraadschemaToolboxViewModel;

            // An empty document until the main view model hands over the open one, as the diagram
            // screen starts; the selection checks read it.
            Document = new Document();
            Instellingen = instellingen;

            _bibPropertyChangedHandler = (_, _) =>
            {
                EendraadschemaToolboxViewModel?.RebuildAndPublishCategories();
                EendraadschemaToolboxViewModel?.SetDefaultSelection();
            };
            _subscribedBib = instellingen.Bib;
            instellingen.Bib.PropertyChanged += _bibPropertyChangedHandler;
        }
    }
}
