/*
 * Main window view model. The constructor stores the services, wires localization and undo
 * notifications, takes the screen view models and registers itself as their navigation service and
 * with AppState. It then creates a first blank document. DistributeDocument hands the single
 * current document to every screen and to the error report writer. Navigation requests from the
 * screens switch the tab index and then ask the target screen to show a node. Leaving the print
 * tab deactivates the print screen.
 */
using System;
using System.Reflection;
using Valdator.Ixdevik.Model;
using log4net;
using System.Xml.Serialization;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Valdator.UndoRedo;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace Valdator.Ixdevik.ViewModels
{
    [TargetType(typeof(IMainViewModelBindeable))]
    public partial class MainFormViewModel : ObservableObject, IMainViewModelBindeable, INavigationService
    {
        /// <summary>
        /// Tab index of the print tab. Any other index deactivates the print screen.
        /// </summary>
        private const int PrintTabIndex = 4;

        /// <summary>
        /// Bound tab index. The generated setter calls OnSelectedTabIndexChanged below.
        /// </summary>
        [ObservableProperty]
        private int _selectedTabIndex;

        // ─────────────────────────────────────────────────────────────────────────
        // Initialisatie
        // ─────────────────────────────────────────────────────────────────────────

        public MainFormViewModel(
            ILicenseState authorizationCenter,
            ITextStore resourceStore,
            IFileDialogService fileDialogService,
            IMessageBoxService messageDialogService,
            BackgroundTaskRunner2 backgroundTask,
            Instellingen instellingen,
            GrondplanToolboxViewModel situationPlanTab,
            GrondplanScreenViewModel grondplanScreen,
            EendraadschemaScreenViewModel eendraadschemaScreen,
            PrintScreenViewModel printScreen,
            ActivationViewModel activationScreen,
            BomScreenViewModel bomScreen,
            GegevensScreenViewModel gegevensScreen)
        {
            AuthorizationCenter = authorizationCenter;
            ResourceStore = resourceStore;
            FileDialogService = fileDialogService;
            MessageDialogService = messageDialogService;
            BackgroundTask = backgroundTask;
            // Assigning the settings already calls Backup.SetSettings and subscribes to settings
            // changes.
            Instellingen = instellingen;

            RaiseLocalizedLabelChanges();
            // Each text change re-raises all label notifications through RefreshLabels.
            ResourceStore.AddTextChangedListener(delegate { RefreshLabels(); });

            InitUndoRedoNotifications();

            EendraadschemaScreen = eendraadschemaScreen;
            EendraadSchemaTab = eendraadschemaScreen.ToolboxViewModel;
            SituationPlanTab = situationPlanTab;
            GrondplanScreen = grondplanScreen;
            ActivationScreen = activationScreen;
            // The floor-plan screen starts in add draw mode.
            GrondplanScreen.SetDrawModeAddCommand.Execute(null);
            PrintScreen = printScreen;
            BomScreen = bomScreen;
            GegevensScreen = gegevensScreen;
            GegevensScreen.AuthorizationCenter = authorizationCenter;
            // The screens call back into ShowAndSelectGrondplanNode and
            // ShowAndSelectEendraadschemaNode through this reference.
            EendraadschemaScreen.NavigationService = this;
            GrondplanScreen.NavigationService = this;
            AppState.SetMainViewModel(this);
            // Must come last: creating the document sets DocumentDetails, which writes to
            // PrintScreen, and then distributes it to the screens assigned above.
            InitializeDocument();
        }

        private static ILog s_log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public event EventHandler ApplicationCloseRequested;
        public event EventHandler LanguageChanged;
        public event EventHandler DocumentChanged;

        public EendraadschemaToolboxViewModel EendraadSchemaTab { get; }

        private EendraadschemaScreenViewModel EendraadschemaScreen { get; }

        public IEendraadschemaScreenBindeable EendraadschemaScreenBindeable
        {
            get { return this.EendraadschemaScreen; }
        }

        public PrintScreenViewModel PrintScreen { get; }

        public IPrintScreenBindeable PrintScreenBindeable
        {
            get { return this.PrintScreen; }
        }

        public BomScreenViewModel BomScreen { get; }

        public IBomScreenBindeable BomScreenBindeable
        {
            get { return this.BomScreen; }
        }

        public GegevensScreenViewModel GegevensScreen { get; }

        public IGegevensScreenBindeable GegevensScreenBindeable
        {
            get { return this.GegevensScreen; }
        }

        public GrondplanToolboxViewModel SituationPlanTab { get; }

        public GrondplanScreenViewModel GrondplanScreen { get; }

        public IGrondplanScreenBindeable GrondplanScreenBindeable
        {
            get { return this.GrondplanScreen; }
        }

        public ActivationViewModel ActivationScreen { get; }

        public IActivationScreenBindeable ActivationScreenBindeable
        {
            get { return this.ActivationScreen; }
        }

        public void InitializeDocument()
        {
            InitializeNewDocument();

            DistributeDocument();
        }

        /// <summary>
        /// Every screen receives the same Document instance, so edits made in one are seen by the
        /// others. The BOM screen also gets the current name, which is empty when there are no
        /// details.
        /// </summary>
        private void DistributeDocument()
        {
            EendraadschemaScreen.Document = Document;
            GrondplanScreen.Document = Document;
            BomScreen.Document = Document;
            BomScreen.DocumentName = DocumentDetails?.GetFirst() ?? string.Empty;
            GegevensScreen.Document = Document;
            PrintScreen.Document = Document;
            // The error report writer is optional and is skipped when AppState returns none.
            ErrorReportWriter reportWriter = AppState.GetServices();
            if (reportWriter != null)
            {
                reportWriter.SetDocument(Document);
            }
        }

        public void RefreshLabels()
        {
            RaiseLocalizedLabelChanges();
        }

        public void ShowAndSelectGrondplanNode(Guid nodeId)
        {
            // Ignored without a document. Otherwise it switches to tab index 2 before the
            // floor-plan screen selects the node.
            if (this.Document == null) return;
            this.SelectedTabIndex = 2;
            GrondplanScreen.ShowAndSelectGrondplanNode(nodeId);
        }

        public void ShowAndSelectEendraadschemaNode(Guid nodeId)
        {
            if (this.Document == null) return;
            this.SelectedTabIndex = 1;
            EendraadschemaScreen.ShowAndSelectEendraadschemaNode(nodeId);
        }

        /// <summary>
        /// Only deactivates the print screen; TabItemChanged activates it when the print tab id
        /// arrives.
        /// </summary>
        partial void OnSelectedTabIndexChanged(int value)
        {
            if (value != PrintTabIndex)
            {
                PrintScreen.IsActive = false;
            }
        }
    }
}
