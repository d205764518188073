/*
 * Runs the main window: a tab control of editing screens for one open Document, undo and redo
 * buttons bound to the global undo engine, an activation badge and a hidden debug panel. The host
 * sets AuthorizationCenter, ResourceStore, Instellingen, UserInterfaceService and the other
 * services before the form loads, and each setter passes the value on to the screens that use it.
 * New, open, save and close requests from the file controller and the keyboard go through
 * CloseDocument. They then replace m_document and m_fileName, refresh the title, and push the
 * document to the screens through DistributeDocument. Loading, creating a document and changing
 * tabs reset the undo history.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using log4net;
using System.Threading.Tasks;
using Valdator.Ixdevik.Authorization.LicenseFile;
using Valdator.Ixdevik.Export;
using Valdator.Ixdevik.Partner;
using Valdator.Ixdevik.Cloud;
using Valdator.Ixdevik.Authorization;
using Valdator.Ixdevik.Backups;
using Valdator.Ixdevik.Editors;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Platform;
using Valdator.Globalization;
using Valdator.UndoRedo;

namespace Valdator.Ixdevik.WinForms
{
    /// <summary>
    /// Implements IHasToolTip through the ToolTip property. It implements INavigationService
    /// through ShowAndSelectGrondplanNode and ShowAndSelectEendraadschemaNode, which the diagram
    /// and floor-plan screens receive in the constructor.
    /// </summary>
    public class MainForm : Form, IHasToolTip, INavigationService
    {
        /// <summary>
        /// One logger for the class, named after its declaring type, so every log line from this
        /// form carries the MainForm name.
        /// </summary>
        private static readonly ILog s_log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Path of the file the open document was loaded from or last saved to. Null means the next
        /// plain save goes through Save As.
        /// </summary>
        private string m_fileName = null;

        /// <summary>
        /// Name and optional backup info shown in the title bar. Set only through the
        /// DocumentDetails property, so the BOM screen and the backup receive the same name.
        /// </summary>
        private DocumentDetails m_documentDetails = null;

        /// <summary>
        /// Shared with the screens and the file controller through the AuthorizationCenter setter,
        /// which also manages the change subscription on it.
        /// </summary>
        private AuthorizationCenter m_authorizationCenter;

        /// <summary>
        /// Used only by OpenManual, so it must be set before F1 or the manual button is used.
        /// </summary>
        private IAdminCenterWebsiteNavigator m_adminCenterWebsiteNavigator;

        /// <summary>
        /// Receives the current document in DistributeDocument, but only when it is not null at
        /// that moment.
        /// </summary>
        private ExceptionHandler m_exceptionHandler = null;

        /// <summary>
        /// Passed on only to the BOM screen.
        /// </summary>
        private PartnerInfo m_partnerInfo;

        /// <summary>
        /// The one open document. Starts as an empty instance that OnLoad replaces by opening or
        /// creating a document. Set to null only by CloseDocumentDirect.
        /// </summary>
        private Document m_document = new Model.Document();

        /// <summary>
        /// Starts as an empty store so that text lookups work before the host supplies the real
        /// one.
        /// </summary>
        private ResourceStore m_resourceStore = new ResourceStore();

        /// <summary>
        /// Settings object shared with most screens. Its PropertyChanged event drives language and
        /// installer-signature updates.
        /// </summary>
        private Instellingen m_instellingen = null;

        /// <summary>
        /// Runs the open and export work on a background task. Open and export need it to be set
        /// first.
        /// </summary>
        private IUserInterfaceService m_uiService;

        /// <summary>
        /// Shared by OpenDocument and SaveDocumentAs. While it is true, a second file dialog
        /// request returns at once instead of stacking another dialog.
        /// </summary>
        private bool m_busy_filedialog = false;

        private BorderSetterMain m_borderSetter = new BorderSetterMain(WindowsStyles.WS_OVERLAPPEDWINDOW);

        /// <summary>
        /// Writes backups of the current document. It receives the document in DistributeDocument
        /// and the name in the DocumentDetails setter.
        /// </summary>
        private Backup m_backup = new Backup();

        /// <summary>
        /// An off-screen 320x240 bitmap. The constructor applies double buffering to its device
        /// context once.
        /// </summary>
        private System.Drawing.Bitmap m_symbolBbuffer = new Bitmap(320, 240);

        private IContainer components;
        private TabControl m_tabControl;
        private TabPage m_tabGegevens;
        private CustomerDetailScreen m_customerDetailScreen;
        private TabPage m_tabEendraadschema;
        private EendraadschemaScreen m_eendraadschemaScreen;
        private TabPage m_tabPrint;
        private PrintScreen m_printScreen;
        private SaveFileDialog m_saveFileDialog;
        private OpenFileDialog m_openFileDialog;
        private FileController m_fileController;
        private Panel panel1;
        private Panel panel2;
        private TabPage m_tabGrondplan;
        private GrondplanScreen m_grondplanScreen;
        private ToolTip m_toolTip;
        private InstallateurDetailScreen m_installateurDetailScreen;
        private TableLayoutPanel m_tableLayoutPanel;
        private ControleorganismeDetailScreen m_controleorganismeDetailScreen;
        private Panel m_separatorControleOrganisme;
        private Panel m_separatorInstallateur;
        private TabPage m_tabExtra;
        private InfoScreen m_infoScreen;
        private Button m_btnUndo;
        private Button m_btnRedo;
        private Label m_lblUndoStackCount;
        private BindingSource m_undoEngineBindingSource;
        private Label m_lblRedoStackCount;
        private Button m_btnInstellingen;
        private TableLayoutPanel tableLayoutPanel2;
        private Panel m_pnlDebug;
        private Button m_btnResetUndoEngine;
        private Panel m_pnlMain;
        private Panel m_separatorDocument;
        private DocumentDetailScreen m_documentDetailScreen;
        private TabControl m_tabDebug;
        private TabPage m_tabUndoRedo;
        private Label m_lblRedoStackCountInfo;
        private Label m_lblUndoStackCountInfo;
        private TabPage m_tabLayout;
        private Button m_btnSaveLayoutInfo;
        private Button m_btnCompareLayoutInfo;
        private Button m_btnSaveLayoutBitmap;
        private Button m_btnCompareLayoutBitmap;
        private Button m_btnCompareGrondplanBitmap;
        private Button m_btnSaveGrondplanBitmap;
        private CheckBox m_chkShowPageBreaks;
        private TabPage m_tabBom;
        private BomScreen m_bomScreen;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button m_btnRemoteHelp;
        private Button m_btnManual;
        private Button m_btnOverviewSymbols;
        private TabPage m_tabBackup;
        private Button m_btnBackup;
        private TabPage m_tabImportExport;
        private Button m_btnImportImage;
        private Button m_btnExportImage;
        private Button m_btnExportNikoHomeControl;
        private Button m_btnImportCustomNode;
        private TabPage m_tabRotate;
        private TextBox m_txtRotateDegrees;
        private Label m_lblRotateDegrees;
        private Button m_btnRotate;
        private Label m_lblProfiling;
        private TabPage m_tabMisc;
        private Label m_lblDpiScale;
        private Label m_lblEnvironment;
        private System.Windows.Forms.Integration.ElementHost m_activationBadgeViewHost;
        private Valdator.Ixdevik.Views.ActivationBadgeView m_activationBadgeView;

        /// <summary>
        /// At design time the constructor stops after InitializeComponent, so the designer never
        /// runs the runtime wiring below.
        /// </summary>
        public MainForm()
        {
            this.InitializeComponent();

            // Globals.IsRuntime is false inside the designer, which cannot supply resources or the
            // screens' runtime services.
            if (!Globals.IsRuntime)
            {
                return;
            }

            // The diagram screen starts without authorization or resources. The matching setters
            // fill these in later.
            m_eendraadschemaScreen.AuthorizationCenter = null;
            m_eendraadschemaScreen.FreeDrawing = false;
            m_eendraadschemaScreen.ResourceStore = null;
            m_eendraadschemaScreen.ShowPageBreaks = false;
            m_eendraadschemaScreen.Zoom = 5.0f;
            // Both editing screens call back into this form to jump to a node on the other screen.
            m_eendraadschemaScreen.NavigationService = this;

            m_grondplanScreen.NavigationService = this;
            // The print screen acts as the floor-plan screen's print helper.
            m_grondplanScreen.PrintHelper = this.m_printScreen;

            // GetHdc and ReleaseHdc must be paired, because the Graphics cannot be used while its
            // HDC is held.
            Graphics graphics = Graphics.FromImage(this.m_symbolBbuffer);
            IntPtr hdc = graphics.GetHdc();
            GdiHelpers.SetDoubleBuffering(hdc);
            graphics.ReleaseHdc(hdc);

            // Fills the debug Misc tab with the DPI scale to two decimals, for example
            // "Globals.DpiScale = 1.25", and the OS and CLR versions.
            this.m_lblDpiScale.Text = $"Globals.DpiScale = {Globals.DpiScale.ToString("0.00")}";
            m_lblEnvironment.Text = $"Environment: OSVersion = {Environment.OSVersion.ToString()} - "
                    + $"CLR = {Environment.Version.ToString()}";

            // Button images are scaled to the current DPI instead of being taken at their stored
            // size.
            m_btnInstellingen.Image = Utilities.GetScaledImage(Properties.Resources.settings);

            m_btnManual.Image = Utilities.GetScaledImage(Properties.Resources.manual);

            m_btnOverviewSymbols.Image = Utilities.GetScaledImage(Properties.Resources.manual_symbols);

            m_btnRemoteHelp.Image = Utilities.GetScaledImage(Properties.Resources.remote_help);

            // Any mouse-up on the hosted badge view goes to m_activationBadgeView_PreviewMouseUp.
            m_activationBadgeView.PreviewMouseUp += this.m_activationBadgeView_PreviewMouseUp;
        }

        /// <summary>
        /// Swapping the center moves the PropertyChanged subscription from the old instance to the
        /// new one, so no stale handler remains. Setting the same instance is a no-op and avoids a
        /// double subscription.
        /// </summary>
        public AuthorizationCenter AuthorizationCenter
        {
            get
            {
                return m_authorizationCenter;
            }

            set
            {
                // Reference equality. Assigning the same center again leaves the subscription
                // count at one.
                if (m_authorizationCenter == value)
                {
                    // No change.
                    return;
                }

                if (m_authorizationCenter != null)
                {
                    m_authorizationCenter.PropertyChanged -= this.m_authorizationCenter_PropertyChanged;
                }

                m_authorizationCenter = value;
                // Every screen and the file controller get the new center, and null is passed on
                // too.
                m_eendraadschemaScreen.AuthorizationCenter = m_authorizationCenter;
                m_grondplanScreen.AuthorizationCenter = m_authorizationCenter;
                m_printScreen.AuthorizationCenter = m_authorizationCenter;
                m_infoScreen.AuthorizationCenter = m_authorizationCenter;
                m_installateurDetailScreen.AuthorizationCenter = m_authorizationCenter;
                m_documentDetailScreen.AuthorizationCenter = m_authorizationCenter;
                m_fileController.AuthorizationCenter = m_authorizationCenter;

                if (m_authorizationCenter != null)
                {
                    // A new badge view model is built for each non-null center. ResourceStore
                    // later reaches it through the ActivationViewModel property, which is why a
                    // center must be set before the resource store.
                    m_activationBadgeView.ActivationViewModel
                        = new Valdator.Ixdevik.ViewModels.ActivationViewModel(m_authorizationCenter, m_resourceStore, null);

                    // Subscribed only after the field holds the new center, so the handler reads
                    // the current instance when it runs EnableDisableCustomerDetailsScreen.
                    m_authorizationCenter.PropertyChanged += this.m_authorizationCenter_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Plain storage. Nothing checks it for null before OpenManual awaits NavigateToManualAsync
        /// on it.
        /// </summary>
        public IAdminCenterWebsiteNavigator AdminCenterWebsiteNavigator
        {
            get
            {
                return this.m_adminCenterWebsiteNavigator;
            }

            set
            {
                this.m_adminCenterWebsiteNavigator = value;
            }
        }

        /// <summary>
        /// Hidden from designer serialization so the form designer never tries to write this
        /// runtime service into InitializeComponent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IUserInterfaceService UserInterfaceService
        {
            get { return this.m_uiService; }
            set
            {
                // The floor-plan, print, diagram and BOM screens use this service. The form itself
                // uses it for DoBackgroundTask in open and export.
                this.m_uiService = value;
                this.m_grondplanScreen.UserInterfaceService = m_uiService;
                this.m_printScreen.UserInterfaceService = this.m_uiService;
                this.m_eendraadschemaScreen.UserInterfaceService = m_uiService;
                this.m_bomScreen.UserInterfaceService = m_uiService;
            }
        }

        /// <summary>
        /// Hidden from designer serialization. Setting this does not refresh the title; callers
        /// follow up with DisplayDocumentDetails.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DocumentDetails DocumentDetails
        {
            get { return this.m_documentDetails; }
            set
            {
                m_documentDetails = value;

                // A null DocumentDetails passes a null name to the BOM screen and the backup
                // instead of keeping the old name.
                string docName = null;

                if (m_documentDetails != null)
                {
                    docName = m_documentDetails.DocumentName;
                }

                this.m_bomScreen.DocumentName = docName;
                m_backup.DocumentName = docName;
            }
        }

        public ResourceStore ResourceStore
        {
            get
            {
                return m_resourceStore;
            }

            // Null is replaced by an empty store, so screens never receive a null store. This
            // requires the badge view model to exist already.
            set
            {
                if (value == null)
                {
                    value = new ResourceStore();
                }

                // Stored first, then passed on to six screens and the badge view model, so they
                // all share one store instance.
                m_resourceStore = value;
                this.m_grondplanScreen.ResourceStore = this.m_resourceStore;
                this.m_printScreen.ResourceStore = this.m_resourceStore;
                this.m_infoScreen.ResourceStore = this.m_resourceStore;
                this.m_bomScreen.ResourceStore = this.m_resourceStore;
                this.m_eendraadschemaScreen.ResourceStore = this.m_resourceStore;
                this.m_installateurDetailScreen.ResourceStore = this.m_resourceStore;
                m_activationBadgeView.ActivationViewModel.ResourceStore = this.m_resourceStore;
            }
        }

        /// <summary>
        /// Setting this changes only the form's copy and the BOM screen's copy.
        /// </summary>
        public PartnerInfo PartnerInfo
        {
            get
            {
                return m_partnerInfo;
            }

            set
            {
                m_partnerInfo = value;
                this.m_bomScreen.PartnerInfo = m_partnerInfo;
            }
        }

        public Instellingen Instellingen
        {
            get
            {
                return this.m_instellingen;
            }

            // The change handler is unhooked from the old settings before the replacement, so only
            // the current settings can trigger re-translation.
            set
            {
                if (m_instellingen != null)
                {
                    m_instellingen.PropertyChanged -= this.m_instellingen_PropertyChanged;
                }

                // Seven consumers receive the new settings, null included. The subscription below
                // is added only for a non-null value.
                m_instellingen = value;
                this.m_printScreen.Instellingen = value;
                this.m_infoScreen.Instellingen = value;
                this.m_eendraadschemaScreen.Instellingen = value;
                this.m_fileController.Instellingen = value;
                this.m_backup.Instellingen = value;
                this.m_grondplanScreen.Instellingen = value;
                this.m_installateurDetailScreen.Instellingen = value;

                if (m_instellingen != null)
                {
                    m_instellingen.PropertyChanged += this.m_instellingen_PropertyChanged;
                }
            }
        }

        private void m_instellingen_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A language change sets the store's language and re-translates the whole form tree
            // starting at this form.
            if (e.PropertyName == nameof(Instellingen.Taal))
            {
                // The nested checks skip re-translation when the settings or the store are
                // missing, instead of throwing.
                if (this.m_instellingen != null)
                {
                    if (m_resourceStore != null)
                    {
                        m_resourceStore.Language = this.m_instellingen.Taal;
                        m_resourceStore.Translate(this);
                    }
                }
            }

            // The installer signature is copied into the open document only when its installer is
            // the licensee.
            if (e.PropertyName == nameof(Instellingen.Installateur))
            {
                if (m_document?.Installateur?.IsLicentienemer == true)
                {
                    m_document.HandtekeningInstallateur = ObjectCopier.CopyOverXml(m_instellingen.Installateur.Handtekening);
                }
            }
        }

        /// <summary>
        /// Plain storage. It reaches the current document only at the next DistributeDocument call.
        /// </summary>
        public ExceptionHandler ExceptionHandler
        {
            get
            {
                return m_exceptionHandler;
            }

            set
            {
                m_exceptionHandler = value;
            }
        }

        /// <summary>
        /// A file name set before the form loads is opened by OnLoad. If that open fails, a new
        /// document is created instead.
        /// </summary>
        public string FileName
        {
            get
            {
                return m_fileName;
            }

            set
            {
                m_fileName = value;
            }
        }
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0 && m.WParam == m.HWnd)
            {
                string privatePointerIntervalFieldName = "PI" + m.LParam.ToString();
                typeof(Valdator.Ixdevik.RenderTargets.EendraadschemaRenderTarget).GetField(
                    privatePointerIntervalFieldName, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, 1f);
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Keys.ShiftKey combined with Keys.RButton has the same value as Keys.Menu, so this
        /// matches the Alt key pressed with the Alt modifier. Returning true consumes it before the
        /// base class acts on it.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == (Keys.ShiftKey | Keys.Alt | Keys.RButton))
            {
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Closing is cancelled whenever CloseDocument refuses: Cancel, a closed prompt, or a
            // failed or export-only save.
            e.Cancel = !this.CloseDocument();

            base.OnClosing(e);
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form before the focused control. Ctrl+5
        /// and Ctrl+P both open the print tab. Editing shortcuts act on the visible screen, with
        /// the floor plan taking precedence.
        /// </summary>
        protected override async void OnKeyDown(KeyEventArgs e)
        {
            // Ctrl+S renews the lease and then saves. Without a file name, the save goes through
            // Save As.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.S)
            {
                await this.SaveDocumentWithLeaseCheck();
                e.Handled = true;
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.D1)
            {
                m_tabControl.SelectedTab = this.m_tabGegevens;
                e.Handled = true;
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.D2)
            {
                m_tabControl.SelectedTab = this.m_tabEendraadschema;
                e.Handled = true;
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.D3)
            {
                m_tabControl.SelectedTab = this.m_tabGrondplan;
                e.Handled = true;
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.D4)
            {
                m_tabControl.SelectedTab = this.m_tabBom;
                e.Handled = true;
            }
            else if (e.Modifiers == Keys.Control && (e.KeyCode == Keys.D5 || e.KeyCode == Keys.P))
            {
                m_tabControl.SelectedTab = this.m_tabPrint;
                e.Handled = true;
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.D6)
            {
                m_tabControl.SelectedTab = this.m_tabExtra;
                e.Handled = true;
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.A)
            {
                if (m_grondplanScreen.Visible)
                {
                    m_grondplanScreen.SelectAll();
                    e.Handled = true;
                }
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.C)
            {
                if (m_grondplanScreen.Visible)
                {
                    m_grondplanScreen.Copy();
                    e.Handled = true;
                }
                else if (m_eendraadschemaScreen.Visible)
                {
                    m_eendraadschemaScreen.Copy();
                    e.Handled = true;
                }

            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.D)
            {
                if (m_grondplanScreen.Visible)
                {
                    m_grondplanScreen.SetModeDraw();
                    e.Handled = true;
                }
                else if (m_eendraadschemaScreen.Visible)
                {
                    m_eendraadschemaScreen.SetModeDraw();
                    e.Handled = true;
                }
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.E)
            {
                if (m_grondplanScreen.Visible)
                {
                    m_grondplanScreen.SetModeSelect();
                    e.Handled = true;
                }
                else if (m_eendraadschemaScreen.Visible)
                {
                    m_eendraadschemaScreen.SetModeSelect();
                    e.Handled = true;
                }
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.L)
            {
                if (m_grondplanScreen.Visible)
                {
                    m_grondplanScreen.SetModeLosseSymbolen();
                    e.Handled = true;
                }
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.F)
            {
                // Ctrl+F on the floor plan calls ZoekOpEendraadschema, and on the diagram it calls
                // ZoekOpSituatieschema.
                if (m_grondplanScreen.Visible)
                {
                    m_grondplanScreen.ZoekOpEendraadschema();
                    e.Handled = true;
                }
                else if (m_eendraadschemaScreen.Visible)
                {
                    m_eendraadschemaScreen.ZoekOpSituatieschema();
                    e.Handled = true;
                }
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.V)
            {
                // Ctrl+V pastes only on the floor plan.
                if (m_grondplanScreen.Visible)
                {
                    m_grondplanScreen.Paste();
                }
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.X)
            {
                if (m_eendraadschemaScreen.Visible)
                {
                    m_eendraadschemaScreen.Cut();
                    e.Handled = true;
                }
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Right)
            {
                if (m_eendraadschemaScreen.Visible)
                {
                    m_eendraadschemaScreen.MoveIndexPlus(true);
                    e.Handled = true;
                }
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Left)
            {
                if (m_eendraadschemaScreen.Visible)
                {
                    m_eendraadschemaScreen.MoveIndexMin(true);
                    e.Handled = true;
                }
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Y)
            {
                // Ctrl+Y and Ctrl+Z act on the global undo engine whatever tab is showing.
                this.UndoEngine.Redo();
                e.Handled = true;
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Z)
            {
                this.UndoEngine.Undo();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                if (m_eendraadschemaScreen.Visible)
                {
                    m_eendraadschemaScreen.Delete(true);
                }
            }
            else if (e.KeyCode == Keys.F1)
            {
                await this.OpenManual();
                e.Handled = true;
            }

            // The base handler runs for every key, handled or not.
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Opening the file given at start-up falls back to a new document if that fails. The undo
        /// history is reset afterwards so that loading or creating cannot be undone.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The binding source is typed to UndoEngine at design time. It gets the live global
            // engine here, so the undo and redo buttons and the stack-count labels follow CanUndo,
            // CanRedo and the stack counts.
            m_undoEngineBindingSource.DataSource = this.UndoEngine;

            // Init font scaling.
            if (!this.DesignMode)
            {
                // Font scaling is measured once from this form's Graphics, which is disposed right
                // after.
                using (Graphics graphics = this.CreateGraphics())
                {
                    DrawingResources.GetFontScale(graphics, false);
                }

                GdiHelpers.SetDoubleBufferingW(this.Handle);
            }

            // False unless the start-up file was opened, so any failure falls through to
            // CreateNewDocument.
            bool docOpened = false;

            if (!string.IsNullOrEmpty(m_fileName))
            {
                // No dimmer is passed, unlike opens from the file dialog.
                docOpened = this.OpenDocument(m_fileName, false);
            }

            if (!docOpened)
            {
                this.CreateNewDocument();
            }

            // Call after create new document, because we can not undo the creation of a new document.
            UndoEngine.Reset();

            // An inspection-body licensee hides the installer and inspection-body sections.
            // Everyone else hides the document section.
            if (m_authorizationCenter != null && m_authorizationCenter.ControleOrganismeIsLicensee)
            {
                // These four controls are hidden for a licensee inspection body. The check needs a
                // non-null center.
                this.m_separatorInstallateur.Visible = false;
                this.m_installateurDetailScreen.Visible = false;
                this.m_separatorControleOrganisme.Visible = false;
                this.m_controleorganismeDetailScreen.Visible = false;
            }

            // A null center counts as not an inspection-body licensee, so the document section is
            // hidden then as well.
            if (m_authorizationCenter == null || !m_authorizationCenter.ControleOrganismeIsLicensee)
            {
                this.m_documentDetailScreen.Visible = false;
                this.m_separatorDocument.Visible = false;
            }
        }

        /// <summary>
        /// Routes the file controller's Close through Form.Close, so OnClosing and CloseDocument
        /// still run.
        /// </summary>
        private void m_fileController_Close(object sender, EventArgs e)
        {
            this.Close();
        }

        private void m_fileController_New(object sender, EventArgs e)
        {
            this.CreateNewDocument();
        }

        /// <summary>
        /// The async void handler lets the file-controller event return while the lease renewal and
        /// dialogs continue.
        /// </summary>
        private async void m_fileController_Open(object sender, EventArgs e)
        {
            await this.OpenDocument();
        }

        /// <summary>
        /// The same lease-renewing save as Ctrl+S.
        /// </summary>
        private async void m_fileController_Save(object sender, EventArgs e)
        {
            await this.SaveDocumentWithLeaseCheck();
        }

        /// <summary>
        /// Save As skips the lease renewal that plain save does.
        /// </summary>
        private void m_fileController_SaveAs(object sender, EventArgs e)
        {
            this.SaveDocumentAs();
        }

        /// <summary>
        /// The bill of materials is recomputed on every switch to the BOM or print tab, and
        /// printing always uses the fresh lines.
        /// </summary>
        private void m_tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every tab switch re-initializes the floor-plan screen and the diagram toolbox,
            // whichever tab was chosen.
            this.m_grondplanScreen.MakeOpaque();
            this.m_grondplanScreen.Initialize();

            this.m_eendraadschemaScreen.InitializeToolbox();

            if (m_tabControl.SelectedTab == m_tabBom || m_tabControl.SelectedTab == m_tabPrint)
            {
                // Passes true when the BOM tab is the target and false for the print tab. The
                // print screen then takes the BOM screen's line list.
                this.m_bomScreen.RefreshBom(m_tabControl.SelectedTab == m_tabBom);
                this.m_printScreen.BomLines = this.m_bomScreen.BomLines;
            }
        }

        /// <summary>
        /// Renews the lease, closes the current document (which may prompt to save), then builds a
        /// fresh document with localized defaults, the standard nodes and one empty floor-plan
        /// page. If the close is cancelled, the current document stays open.
        /// </summary>
        private async void CreateNewDocument()
        {
            // The lease is renewed before the close prompt. OpenDocument uses the opposite order.
            await this.AuthorizationCenter.RenewLeaseAsync();

            // Returning here keeps the current document when the user cancels or the save fails.
            if (m_document != null && !this.CloseDocument())
            {
                return;
            }

            // A new document has no file, so the first save goes to Save As.
            m_fileName = null;
            // The title name comes from the resource store, so it follows the current language.
            this.DocumentDetails = new DocumentDetails { DocumentName = this.m_resourceStore.GetSafe("Text.NewDocumentName") };

            m_document = new Document();

            // Customer address, site address and inspection-body address all default to the same
            // localized country text.
            m_document.Klant.Adres.Land = this.m_resourceStore.GetSafe("Text.België");
            m_document.Klant.Werfadres.Land = m_resourceStore.GetSafe("Text.België");
            m_document.Klant.PlaatsInstallatie = m_resourceStore.GetSafe("Text.PlaatsInstallatie");

            m_document.Controleorganisme.Adres.Land = m_resourceStore.GetSafe("Text.België");
            // Standard nodes come from the settings' library. A null library is passed through
            // when there are no settings.
            m_document.AddStandardNodes(m_instellingen?.Bib);
            // A new document starts with exactly one empty floor-plan page.
            m_document.Grondplan.Pages.Add(new GrondplanPage());

            // Language and user come from the settings only when both the settings and that value
            // are present. Otherwise the Document defaults stay.
            if (m_instellingen != null)
            {
                if (m_instellingen.Taal != null)
                {
                    m_document.Taal = m_instellingen.Taal;
                }

                if (m_instellingen.Gebruiker != null)
                {
                    m_document.Gebruiker = m_instellingen.Gebruiker;
                }
            }

            // The signature is copied over XML so that later edits to the settings signature do
            // not change this document.
            m_document.HandtekeningInstallateur = ObjectCopier.CopyOverXml(m_instellingen?.Installateur?.Handtekening);

            // Property changes on the new document refresh the title, for example to add the dirty
            // marker.
            m_document.PropertyChanged += this.m_document_PropertyChanged;

            // The installer caption takes the translated default text from the resource store.
            if (m_document.Installateur != null && m_resourceStore != null)
            {
                m_document.Installateur.Bijschrift = m_resourceStore.Get("Controls.m_txtBijschrift.Text");
            }

            // The customer-detail screen is enabled or disabled from the education-only flag
            // before the document is shown.
            this.EnableDisableCustomerDetailsScreen();

            // A licensee inspection body always gets PrintDatum set. The default inspection body
            // is copied only for other users, and only when it has a name.
            if (m_authorizationCenter.ControleOrganismeIsLicensee)
            {
                m_document.PrintDatum = true;
            }
            else if (m_instellingen.StandaardControleOrganisme != null
                && !string.IsNullOrEmpty(m_instellingen.StandaardControleOrganisme.Naam))
            {
                Controleorganisme co = ObjectCopier.CopyOverXml(m_instellingen.StandaardControleOrganisme);
                m_document.Controleorganisme = co;
            }

            // Setting the defaults above must not count as user changes. Dirty is cleared and the
            // undo history is reset, because creating a document cannot be undone.
            m_document.ClearDirty();
            UndoEngine.Reset();

            // The title is set first, and then every screen receives the new document.
            this.DisplayDocumentDetails();
            this.DistributeDocument();
        }

        /// <summary>
        /// A shortcut to the process-wide engine in Globals. Resetting it here affects every
        /// screen.
        /// </summary>
        private IUndoEngine UndoEngine
        {
            get
            {
                return Globals.UndoEngine;
            }
        }

        /// <summary>
        /// Returns true when the form may proceed with no document or with a replaceable one. A
        /// dirty document is backed up before the prompt, so the data survives even if the user
        /// answers No. Cancel, closing the dialog, or a failed save all return false.
        /// </summary>
        private bool CloseDocument()
        {
            // Switching to the first tab first makes the other tabs' deselect handling run before
            // the document goes away.
            this.m_tabControl.SelectedTab = this.m_tabGegevens;

            // With no document there is nothing to save. The undo history is still cleared so no
            // step can target a missing document.
            if (m_document == null)
            {
                UndoEngine.Reset();
                return true;
            }

            // Only a dirty document prompts. A clean one returns true without a backup.
            if (m_document.Dirty)
            {
                // The backup runs before the question, so choosing No still leaves a backup copy.
                m_backup.DoBackup();

                // Yes is the default button, so pressing Enter saves.
                switch (MessageBox.Show(
                    this,
                    m_resourceStore.GetSafe("Text.MessageCloseDirtyDocument"),
                    m_resourceStore.GetSafe("Text.CaptionCloseDirtyDocument"),
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1))
                {
                    case DialogResult.Yes:
                        {
                            // Save may go through Save As. Choosing an export format there returns
                            // false, so the close is treated as cancelled.
                            if (!SaveDocument())
                            {
                                // Save cancelled or failed
                                return false;
                            }

                            // Saved
                            return true;
                        }

                    // No discards the changes. The break reaches the final return true.
                    case DialogResult.No:
                        {
                            // Delete
                            break;
                        }

                    // Cancel, and closing the box with Escape or the close button, both land here.
                    default:
                        {
                            // Cancel
                            return false;
                        }

                }
            }
            // A clean document, or a dirty one the user chose to discard, lets the caller replace
            // it.
            return true;
        }

        /// <summary>
        /// The lease is renewed before saving, and saving proceeds whatever that renewal's outcome.
        /// </summary>
        private async Task<bool> SaveDocumentWithLeaseCheck()
        {
            // Renewing the lease first delays the save until renewal has finished.
            await m_authorizationCenter.RenewLeaseAsync();

            return SaveDocument();
        }

        private bool SaveDocument()
        {
            // No file yet means Save As. For example, a new document or one opened from a backup
            // file.
            if (m_fileName == null)
            {
                return this.SaveDocumentAs();
            }

            return this.SaveDocumentDirect(m_fileName);
        }

        /// <summary>
        /// Returns true only when the document was saved as a document file. The export choices
        /// write another format and return false, so the document stays dirty and its name is
        /// unchanged. The busy flag blocks a second dialog from re-entering while one is open.
        /// </summary>
        private bool SaveDocumentAs()
        {
            // Set on entry and cleared on both dialog outcomes, before any export or save runs.
            if (m_busy_filedialog)
            {
                return false;
            }

            m_busy_filedialog = true;

            // The filter order fixes the index meanings checked after the dialog closes.
            List<string> filter = new List<string>();

            filter.Add(m_resourceStore.GetSafe("Text.SaveFileDialogFilterIxdevikIxdevik"));
            filter.Add(m_resourceStore.GetSafe("Text.SaveFileDialogFilterIxdevikHomeCenter"));
            filter.Add(m_resourceStore.GetSafe("Text.SaveFileDialogFilterIxdevikNikoHomeControl2"));
            filter.Add(m_resourceStore.GetSafe("Text.SaveFileDialogFilterIxdevikNikoHomeControl"));
            filter.Add(m_resourceStore.GetSafe("Text.SaveFileDialogFilterIxdevikAll"));

            // Filter entries are joined with "|", the separator that FileDialog.Filter expects
            // between entries.
            m_saveFileDialog.Filter = string.Join("|", filter.ToArray());
            // The dialog suggests the title name, for example "Plan", with the default extension
            // added by the dialog.
            m_saveFileDialog.FileName = m_documentDetails.DocumentName;
            // FilterIndex is 1-based: 1 is the native format, 2 Home Center, 3 NHC2, 4 NHC1 and 5
            // all files. The index order must match the filter list built above.
            m_saveFileDialog.FilterIndex = 0;

            // Cancelling the dialog clears the busy flag and returns false, with nothing written.
            if (m_saveFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                m_busy_filedialog = false;
                return false;
            }

            m_busy_filedialog = false;

            // filterindex = 2: Home Center XML
            // filterindex = 3: Niko Home Control XML
            if (m_saveFileDialog.FilterIndex == 2)
            {
                // Each export logs a diagnostics event with code "EXP" and the format name before
                // it runs.
                Globals.ExceptionHandler.Collector.DiagnosticsEvent("EXP", "HomeCenter");
                this.DoExport(
                    () => new HomeCenterExporter().Export(m_document, m_authorizationCenter, m_resourceStore, m_saveFileDialog.FileName));
                return false;
            }
            else if (m_saveFileDialog.FilterIndex == 3)
            {
                Globals.ExceptionHandler.Collector.DiagnosticsEvent("EXP", "NHC2");
                this.DoExport(
                    () => new NikoHomeControlExporter().Export(m_document, m_authorizationCenter, m_resourceStore, m_saveFileDialog.FileName, NhcVersion.Nhc2));
                return false;
            }
            else if (m_saveFileDialog.FilterIndex == 4)
            {
                Globals.ExceptionHandler.Collector.DiagnosticsEvent("EXP", "NHC1");
                this.DoExport(
                    () => new NikoHomeControlExporter().Export(m_document, m_authorizationCenter, m_resourceStore, m_saveFileDialog.FileName, NhcVersion.Nhc1));
                return false;
            }

            // Index 1 (the native format), index 5 (all files) and any other index write the
            // document itself.
            return this.SaveDocumentDirect(m_saveFileDialog.FileName);
        }

        /// <summary>
        /// Runs an export on a background task behind a dimmed form. A null result and a result
        /// carrying an error both show the same export error message.
        /// </summary>
        private void DoExport(Action exportAction)
        {
            // The dimmer covers the form for the whole background task and is disposed on every
            // exit path.
            using (Dimmer dimmer = new Dimmer(this))
            {
                // The export runs inside the background task's work delegate. An exception there
                // surfaces as result.Error instead of being thrown here.
                var result = m_uiService.DoBackgroundTask(
                    "Text.MessageExportingFile",
                    "Text.CaptionExportingFile", (sender, e) => exportAction());

                if (result == null)
                {
                    // No result - but no exception (see DoBackGroundTask). 
                    s_log.Error("DoExport - Background worker didn't return a result");
                    MessageBox.Show(
                        this,
                        m_resourceStore.GetSafe("Text.MessageExportError"),
                        m_resourceStore.GetSafe("Text.CaptionExportError"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }

                // The error is logged with its exception, and the user sees the same generic
                // message as for a null result.
                if (result.Error != null)
                {
                    s_log.Error("DoExport - Error in background worker: ", result.Error);
                    MessageBox.Show(
                        this,
                        m_resourceStore.GetSafe("Text.MessageExportError"),
                        m_resourceStore.GetSafe("Text.CaptionExportError"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Shared busy flag with Save As: a second open request while a dialog is showing is
        /// ignored. Every exit path must clear the flag.
        /// </summary>
        private async Task OpenDocument()
        {
            // Shares the busy flag with Save As, so a dialog opened from either path blocks the
            // other.
            if (m_busy_filedialog)
            {
                return;
            }

            m_busy_filedialog = true;

            // First show save-document-dialog (when document needs to be saved) and THEN renew lease. (Otherwise you have to wait for the renew before showing the save-dialog!)
            if (!this.CloseDocument())
            {
                m_busy_filedialog = false;
                return;
            }

            // Renew lease now.
            await this.AuthorizationCenter.RenewLeaseAsync();

            // The filter string comes from the resource store and is localized.
            m_openFileDialog.Filter = this.m_resourceStore.GetSafe("Text.OpenFileDialogFilterIxdevik");

            if (DialogResult.OK == m_openFileDialog.ShowDialog(this))
            {
                string fileName = m_openFileDialog.FileName;

                // Every early return below clears the busy flag before it leaves.
                if (string.IsNullOrEmpty(fileName))
                {
                    // No file name given. No proceed.
                    m_busy_filedialog = false;
                    return;
                }

                // A legacy activation file is consumed here and is not opened as a document.
                if (await LegacyActivationFileConvertor.Convert(fileName, this.AuthorizationCenter, this.UserInterfaceService, this.ResourceStore))
                {
                    // Converted.
                    m_busy_filedialog = false;
                    return;
                }

                // The dimmed overload does the load, the version checks and the swap. Its result
                // is not used here.
                this.OpenDocument(m_openFileDialog.FileName, true);
            }

            // Reached after a declined dialog and after the load, so the flag is cleared on every
            // remaining path.
            m_busy_filedialog = false;
        }

        /// <summary>
        /// Loads a document on a background task with undo recording suspended, so the load itself
        /// never lands on the undo stack. The current document is replaced only after every check
        /// below has passed; a false return leaves the previously open document in place.
        /// </summary>
        private bool OpenDocument(string fileName, bool dim)
        {
            // Suspended before the load so nothing recorded during deserialization reaches the
            // undo stack.
            this.UndoEngine.SuspendRecord();

            System.ComponentModel.RunWorkerCompletedEventArgs result;

            // With dim false, a null Dimmer is used in the using statement, which C# allows, so
            // nothing is dimmed. OnLoad uses this form.
            using (Dimmer dimmer = (dim ? new Dimmer(this) : (Dimmer)null))
            {
                result = m_uiService.DoBackgroundTask(
                        "Text.MessageOpeningIxdevikFile",
                        "Text.CaptionOpeningIxdevikFile",
                        (sender, e) =>
                            {
                                // Document.Load runs on the background task, and an exception
                                // there arrives as result.Error.
                                Document d = Document.Load(fileName);
                                e.Result = d;
                            });
            }

            // Recording resumes before any early return below, so a failed or cancelled load
            // cannot leave the undo engine suspended.
            this.UndoEngine.ResumeRecord();

            // A null result means the background task produced no outcome and raised no error. The
            // caller then creates a new document instead.
            if (result == null)
            {
                return false;
            }

            // The load error is logged and shown, and the current document stays unchanged.
            if (result.Error != null)
            {
                s_log.Error("OpenDocument - Failed to open file " + m_openFileDialog.FileName + ": " + result.Error.ToString());
                MessageBox.Show(
                    this,
                    m_resourceStore.GetSafe("Text.MessageLoadError"),
                    m_resourceStore.GetSafe("Text.CaptionLoadError"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                return false;
            }

            Document doc = result.Result as Document;

            // The file's saved version is compared with the running assembly's version. Compare's
            // sign gives the direction: positive means the file comes from a newer application.
            string docVersion = doc.Version;
            string ixdevikVersion = VersionHelper.ExecutingAssemblyVersion;

            // Any version difference, older or newer, first copies the original file to a
            // per-version AutoBackup folder. A GUID in the name keeps repeated opens of the same
            // file from colliding, for example "Plan - <guid>.trik" under "From 1.2 to 1.3". A
            // failed copy is only logged and does not stop the open.
            if (VersionHelper.Compare(docVersion, ixdevikVersion) != 0)
            {
                // Declared outside the try so that the log line can show the target path even when
                // building it failed partway.
                string otherVersionBackupFilePath = null;

                try
                {
                    string backupDir = $@"{Utilities.UserSettingsDirectory}AutoBackup\OtherVersion\From {docVersion} to {ixdevikVersion}\";
                    otherVersionBackupFilePath = backupDir + Path.GetFileNameWithoutExtension(fileName) + " - " + Guid.NewGuid().ToString() + ".trik";

                    // The per-version folder is created on first use.
                    if (!Directory.Exists(backupDir))
                    {
                        Directory.CreateDirectory(backupDir);
                    }

                    File.Copy(fileName, otherVersionBackupFilePath);
                }
                catch (Exception ex)
                {
                    s_log.Error($"Version difference between doc and app -- Failed to create automatic backup -- Original File = {fileName}; Backup File = {otherVersionBackupFilePath}", ex);
                }
            }

            // Only a document from a newer application version asks for confirmation. The default
            // button is No, so pressing Enter refuses the open.
            if (VersionHelper.Compare(docVersion, ixdevikVersion) > 0)
            {
                // The question shows both versions, filled in by GetSafeFormat.
                if (DialogResult.Yes != MessageBox.Show(
                            this,
                            m_resourceStore.GetSafeFormat("Text.MessageNewerDocVersion", docVersion, ixdevikVersion),
                            m_resourceStore.GetSafe("Text.CaptionNewerDocVersion"),
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button2))
                {
                    return false;
                }

                // Accepting a newer-version file leaves a warning in the log with the file and
                // both versions.
                s_log.WarnFormat("OpenDocument -- File = {0} -- DocVersion = {1} -- IxdevikVersion = {2}", fileName, docVersion, ixdevikVersion);
            }

            // The swap happens only here, after every refusal path has returned, so a refused open
            // keeps the old document.
            this.m_document = doc;

            // A document that still holds this literal placeholder gets the translated text
            // instead. Dirty is cleared again so this replacement alone does not count as an
            // unsaved change.
            if (m_document.Klant.PlaatsInstallatie == "Plaats van de elektrische installatie")
            {
                m_document.Klant.PlaatsInstallatie = m_resourceStore.GetSafe("Text.PlaatsInstallatie");
                m_document.ClearDirty();
            }

            // In education-only mode the installer is always marked as licensee, whatever the file
            // says.
            if (m_authorizationCenter != null
                && m_authorizationCenter.EducationOnly
                && m_document != null
                && m_document.Installateur != null)
            {
                m_document.Installateur.IsLicentienemer = true;
            }

            // The title tracks the loaded document's later changes from here on.
            this.m_document.PropertyChanged += this.m_document_PropertyChanged;
            // A file with the backup extension is opened without a file name, so the next save
            // goes through Save As and never overwrites the backup. The title then shows the
            // backup information.
            if (fileName.EndsWith(Backup.BackupFileExtension))
            {
                m_fileName = null;
                DocumentDetails detail = Backup.BuildDocumentDetails(fileName, m_resourceStore.GetSafe("Text.BackupDocument"));
                this.DocumentDetails = detail;
            }
            else
            {
                m_fileName = fileName;
                this.DocumentDetails = new DocumentDetails { DocumentName = Path.GetFileNameWithoutExtension(m_fileName) };
            }

            // Call after all actions blocked by control check. We wouldn't want to load a document and return false while still having opened ANOTHER document (Issue 10845).
            UndoEngine.Reset();

            // The title and screens are refreshed only after the undo reset, and this path returns
            // true.
            this.DisplayDocumentDetails();
            this.DistributeDocument();

            return true;
        }

        private void CloseDocumentDirect()
        {
            // Unhooking the handler stops the dropped document from refreshing the title.
            if (m_document != null)
            {
               m_document.PropertyChanged -= this.m_document_PropertyChanged; 
            }

            this.m_resourceStore.GetSafe("Text.NoDocumentName");
            // Both the file name and the document are cleared before the title and screens are
            // refreshed.
            m_fileName = null;
            m_document = null;
            this.DisplayDocumentDetails();
            this.DistributeDocument();
        }

        /// <summary>
        /// Creates or truncates the target file and writes the document as XML, stamping the
        /// current application version and user. The file name and title change only after
        /// serialization has succeeded. Any failure is logged and shown, and the document stays
        /// dirty.
        /// </summary>
        private bool SaveDocumentDirect(string fileName)
        {
            // Debug-level logging brackets the save, so a failure can be told apart from a save
            // that never started.
            s_log.DebugFormat("SaveDocumentDirect --Start saving file '{0}'", fileName);

            try
            {
                // FileMode.Create truncates an existing file. FileShare.None keeps other processes
                // out while the file is being written.
                using (FileStream fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(Document));

                    // The document is stamped with the running version even if serialization then
                    // fails.
                    this.m_document.Version = VersionHelper.ExecutingAssemblyVersion;

                    // Without settings, the document keeps its existing user.
                    if (m_instellingen != null)
                    {
                        this.m_document.Gebruiker = m_instellingen.Gebruiker;
                    }

                    s_log.DebugFormat("SaveDocumentDirect -- Serialize done", fileName);
                    ser.Serialize(fileStream, this.m_document);
                    // The file name is taken over only after Serialize has returned without
                    // throwing.
                    m_fileName = fileName;

                    // Assigning through the property also passes the new name to the BOM screen
                    // and the backup.
                    this.DocumentDetails = new DocumentDetails { DocumentName = Path.GetFileNameWithoutExtension(fileName) };
                    // A backup is written after each successful document save as well.
                    m_backup.DoBackup();

                    // Flush(true) also flushes to disk before Dirty is cleared, so the clean state
                    // is shown only once the data is written.
                    fileStream.Flush(true);
                    m_document.ClearDirty();
                    this.DisplayDocumentDetails();
                    s_log.DebugFormat("SaveDocumentDirect --Done saving file '{0}'", fileName);

                    return true;
                }
            }
            catch (Exception exc)
            {
                // Any exception, including one from opening the stream, lands here and returns
                // false. Callers such as CloseDocument then treat the close as cancelled.
                s_log.Error("SaveDocumentDirect -- Failed to save file " + fileName + ": " + exc.ToString());
                MessageBox.Show(
                    this,
                    m_resourceStore.GetSafe("Text.MessageSaveError"),
                    m_resourceStore.GetSafe("Text.CaptionSaveError"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                return false;
            }
        }

        /// <summary>
        /// Title format: name, a dirty marker, " (backup info)", then " - " and the application
        /// name. For example, "Plan* (backup) - AppName", or only the application name when there
        /// are no details.
        /// </summary>
        private void DisplayDocumentDetails()
        {
            // The title is rebuilt from scratch on every call, so repeated property changes never
            // add the marker twice.
            StringBuilder sb = new StringBuilder();

            if (m_documentDetails != null)
            {
                sb.Append(m_documentDetails.DocumentName);

                // The dirty marker text comes from the application resources and is not localized
                // through the store.
                if (m_document != null && m_document.Dirty)
                {
                    sb.Append(Properties.Resources.DirtyIndication);
                }

                // Whitespace-only backup info adds no brackets.
                if (!string.IsNullOrWhiteSpace(m_documentDetails.BackupInfo))
                {
                    sb.Append(" (");
                    sb.Append(m_documentDetails.BackupInfo);
                    sb.Append(")");
                }
            }

            // The " - " separator is added only when a name or backup info came before it, so an
            // empty prefix gives just the application name.
            if (sb.Length > 0)
            {
                sb.Append(" - ");
            }

            sb.Append(m_resourceStore.GetSafe("Text.ApplicationName"));

            this.Text = sb.ToString();
        }

        /// <summary>
        /// Pushes the current document to every screen, the backup and the exception handler. It
        /// reads m_document's members directly, so m_document must not be null here.
        /// </summary>
        private void DistributeDocument()
        {
            // Each screen gets the same document instance, so edits made on one tab show up on the
            // others.
            m_grondplanScreen.Document = m_document;
            m_installateurDetailScreen.Installateur = m_document.Installateur;
            m_installateurDetailScreen.Document = m_document;
            m_controleorganismeDetailScreen.Controleorganisme = m_document.Controleorganisme;
            m_eendraadschemaScreen.Document = this.m_document;
            m_printScreen.Document = this.m_document;
            m_documentDetailScreen.Document = this.m_document;
            m_bomScreen.Document = this.m_document;
            m_backup.Document = this.m_document;

            // The exception handler is optional. When it is null, it just does not learn about the
            // document.
            if (m_exceptionHandler != null)
            {
                m_exceptionHandler.Document = this.m_document;
            }

            // The customer-detail screen receives only the Klant part, not the whole document.
            m_customerDetailScreen.Klant = m_document.Klant;
        }

        /// <summary>
        /// Any property change, whatever its name, re-renders the title.
        /// </summary>
        private void m_document_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.DisplayDocumentDetails();
        }

        /// <summary>
        /// Selecting the Extra tab runs the tab-change handlers, which reset undo and re-initialize
        /// the screens.
        /// </summary>
        public void ShowLicenseScreen()
        {
            m_tabControl.SelectedTab = this.m_tabExtra;
        }

        /// <summary>
        /// The button's Enabled state follows CanUndo through the binding source.
        /// </summary>
        private void m_btnUndo_Click(object sender, EventArgs e)
        {
            this.UndoEngine.Undo();
        }

        private void m_btnRedo_Click(object sender, EventArgs e)
        {
            this.UndoEngine.Redo();
        }

        private void m_btnInstellingen_Click(object sender, EventArgs e)
        {
            // The settings dialog edits the shared Instellingen object directly, so language and
            // installer changes reach this form through its PropertyChanged handler.
            InstellingenForm2 frm = new InstellingenForm2();

            frm.ResourceStore = this.m_resourceStore;
            frm.AuthorizationCenter = m_authorizationCenter;
            frm.Instellingen = m_instellingen;

            // The dimmer covers the main form only while the modal dialog is open.
            using (new Dimmer(this))
            {
                frm.ShowDialog(this);
            }


            // After the dialog, the document's language follows the settings, except for an
            // inspection-body licensee or when the center or document is missing.
            if (m_document != null && m_authorizationCenter != null && !m_authorizationCenter.ControleOrganismeIsLicensee)
            {
                m_document.Taal = m_instellingen.Taal;
            }
        }

        /// <summary>
        /// Leaving any tab clears the undo history, so undo never crosses a tab change.
        /// </summary>
        private void m_tabControl_Deselected(object sender, TabControlEventArgs e)
        {
            // The undo history is cleared on every deselect.
            this.UndoEngine.Reset();

            // Forces a full collection of all generations on every tab change.
            GC.Collect(GC.MaxGeneration);
        }

        /// <summary>
        /// Exposed for IHasToolTip, so child controls can share this one ToolTip component.
        /// </summary>
        public ToolTip ToolTip
        {
            get
            {
                return m_toolTip;
            }
        }

        /// <summary>
        /// Debug-panel button that clears both undo and redo stacks.
        /// </summary>
        private void m_btnResetUndoEngine_Click(object sender, EventArgs e)
        {
            this.UndoEngine.Reset();
        }

        /// <summary>
        /// Debug tools: the handlers from here to m_btnCompareGrondplanBitmap_Click sit on the
        /// debug panel, which the designer creates hidden.
        /// </summary>
        private void m_btnSaveLayoutInfo_Click(object sender, EventArgs e)
        {
            if (m_document == null)
            {
                return;
            }

            // With no file name the default is "NewDocument.layout". For "C:\Plans\Huis.trik" it
            // becomes "Huis.layout" in "C:\Plans".
            string filename = "NewDocument.layout";
            System.Windows.Forms.SaveFileDialog d = new System.Windows.Forms.SaveFileDialog();

            if (!string.IsNullOrEmpty(m_fileName))
            {
                filename = System.IO.Path.GetFileNameWithoutExtension(m_fileName) + ".layout";
                d.InitialDirectory = System.IO.Path.GetDirectoryName(m_fileName);
            }

            d.FileName = filename;

            // The dialog is shown without an owner, unlike the main file dialogs.
            if (d.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The layout is taken from the document's root nodes and written to the chosen file.
            List<Test.NodeLayoutInfo> layout = Test.NodeLayoutInfo.FromNodes(m_document.RootNodes);

            Test.NodeLayoutInfo.SaveLayoutFile(d.FileName, layout);
        }

        private void m_btnCompareLayoutInfo_Click(object sender, EventArgs e)
        {
            if (m_document == null)
            {
                return;
            }

            System.Windows.Forms.OpenFileDialog d = new System.Windows.Forms.OpenFileDialog();
            // Only .layout files are offered.
            d.Filter = "Layout files (*.layout)|*.layout";

            if (!string.IsNullOrEmpty(m_fileName))
            {
                d.InitialDirectory = System.IO.Path.GetDirectoryName(m_fileName);
            }

            if (d.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            List<Test.NodeLayoutInfo> currentLayout = Test.NodeLayoutInfo.FromNodes(m_document.RootNodes);
            IList<Test.NodeLayoutInfo> loadedLayout = Test.NodeLayoutInfo.FromLayoutFile(d.FileName);

            // AssertAreaEqual throws on a mismatch, and the exception text is the mismatch report
            // shown to the user.
            try
            {
                Test.NodeLayoutInfo.AssertAreaEqual(currentLayout, loadedLayout);
                System.Windows.Forms.MessageBox.Show("Perfect match!");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        // Creates a picture of the eendraadschema.
        private void m_btnSaveLayoutBitmap_Click(object sender, EventArgs e)
        {
            if (m_document == null)
            {
                return;
            }

            // Default name "NewDocument.png", or the document's base name with ".png" in the
            // document's folder.
            string filename = "NewDocument.png";
            SaveFileDialog d = new SaveFileDialog();

            if (!string.IsNullOrEmpty(m_fileName))
            {
                filename = System.IO.Path.GetFileNameWithoutExtension(m_fileName) + ".png";
                d.InitialDirectory = System.IO.Path.GetDirectoryName(m_fileName);
            }

            d.FileName = filename;

            if (d.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The bitmap is disposed after saving. If Save throws, the Dispose line is not
            // reached.
            Bitmap bitmap = CreateEendraadschemaBitmapFromCurrentDocument();
            bitmap.Save(d.FileName, System.Drawing.Imaging.ImageFormat.Png);
            bitmap.Dispose();
        }

        private void m_btnCompareLayoutBitmap_Click(object sender, EventArgs e)
        {
            if (m_document == null)
            {
                return;
            }

            OpenFileDialog d = new OpenFileDialog();
            d.Filter = "PNG files (*.png)|*.png";

            if (!string.IsNullOrEmpty(m_fileName))
            {
                d.InitialDirectory = System.IO.Path.GetDirectoryName(m_fileName);
            }

            if (d.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Bitmap.FromFile keeps the file locked until the bitmap is disposed, which the
            // finally block below does.
            Bitmap correctBitmap = (Bitmap)System.Drawing.Bitmap.FromFile(d.FileName);
            Bitmap bitmapToTest = CreateEendraadschemaBitmapFromCurrentDocument();

            try
            {
                // The tolerance 0 allows no differing pixels, as the "0 faults" message states.
                Test.NodeLayoutInfo.AssertAreaEqual(correctBitmap, bitmapToTest, 0);
                System.Windows.Forms.MessageBox.Show("Perfect match! (0 faults)");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            finally
            {
                correctBitmap.Dispose();
                bitmapToTest.Dispose();
            }
        }

        private void m_btnSaveGrondplanBitmap_Click(object sender, EventArgs e)
        {
            if (m_document == null)
            {
                return;
            }

            // The floor-plan image name gets a "_grondplan" suffix, for example
            // "Huis_grondplan.png".
            string filename = "NewDocument_grondplan.png";
            SaveFileDialog d = new SaveFileDialog();

            if (!string.IsNullOrEmpty(m_fileName))
            {
                filename = System.IO.Path.GetFileNameWithoutExtension(m_fileName) + "_grondplan.png";
                d.InitialDirectory = System.IO.Path.GetDirectoryName(m_fileName);
            }

            d.FileName = filename;

            if (d.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Page index 0 is the first floor-plan page, which the button calls page 1.
            Bitmap bitmap = CreateGrondplanBitmap(0);
            bitmap.Save(d.FileName, System.Drawing.Imaging.ImageFormat.Png);
            bitmap.Dispose();
        }

        private Bitmap CreateEendraadschemaBitmapFromCurrentDocument()
        {
            // The root nodes are copied into a new list wrapped in a Collection, so the renderer
            // gets its own snapshot of the sequence.
            ConnectedNodeRenderer renderer = new ConnectedNodeRenderer(
                    new Collection<Node>(new List<Node>(m_document.IterateEendraadschemaRootNodes)), m_document.NaamKringOpEendraadschema, false);

            return renderer.CreateBitmap();
        }

        private Bitmap CreateGrondplanBitmap(int pageIndex)
        {
            GrondplanPageRenderer renderer = new GrondplanPageRenderer();

            // Renders one page of the current document. Callers check that m_document is not null
            // first.
            return renderer.CreateBitmapFromPage(m_document, pageIndex);
        }

        private void m_btnCompareGrondplanBitmap_Click(object sender, EventArgs e)
        {
            if (m_document == null)
            {
                return;
            }

            OpenFileDialog d = new OpenFileDialog();
            d.Filter = "PNG files (*.png)|*.png";

            if (!string.IsNullOrEmpty(m_fileName))
            {
                d.InitialDirectory = System.IO.Path.GetDirectoryName(m_fileName);
            }

            if (d.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Same comparison as for the diagram, against the first floor-plan page.
            Bitmap correctBitmap = (Bitmap)System.Drawing.Bitmap.FromFile(d.FileName);
            Bitmap bitmapToTest = this.CreateGrondplanBitmap(0);

            try
            {
                Test.NodeLayoutInfo.AssertAreaEqual(correctBitmap, bitmapToTest, 0);
                System.Windows.Forms.MessageBox.Show("Perfect match! (0 faults)");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            finally
            {
                correctBitmap.Dispose();
                bitmapToTest.Dispose();
            }
        }

        private void m_chkShowPageBreaks_CheckedChanged(object sender, EventArgs e)
        {
            // Debug checkbox that toggles page-break display on the diagram screen.
            this.m_eendraadschemaScreen.ShowPageBreaks = this.m_chkShowPageBreaks.Checked;
        }

        private void m_btnRemoteHelp_Click(object sender, EventArgs e)
        {
            // Starts the remote-help program named in the resource store, relative to the
            // executable's folder.
            this.StartRemoteHelp();
        }

        private async void m_btnManual_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled while the manual is opening, so repeated clicks cannot
                // start parallel navigations. The finally block re-enables it even if navigation
                // throws.
                this.m_btnManual.Enabled = false;
                await this.OpenManual();
            }
            finally
            {
                this.m_btnManual.Enabled = true;
            }
        }

        private void StartRemoteHelp()
        {
            // The executable name is a resource-store key, so it can differ per language.
            TryOpen("Start remote help", m_resourceStore.GetSafe("Text.RemoteHelpExe"));
        }

        private async Task OpenManual()
        {
            // The navigator decides where the manual opens.
            await this.AdminCenterWebsiteNavigator.NavigateToManualAsync();
        }

        private void m_btnOverviewSymbols_Click(object sender, EventArgs e)
        {
            // The symbols document path also comes from the resource store and is opened with its
            // associated program.
            TryOpen("Open all symbols document", m_resourceStore.GetSafe("Text.SymbolsDoc"));
        }

        /// <summary>
        /// The path is relative to the executable's folder. A start failure is only logged.
        /// </summary>
        private void TryOpen(string what, string file)
        {
            try
            {
                // Path.GetDirectoryName returns no trailing separator, so "\\" is added. For
                // example, "C:\App" and "help.exe" give "C:\App\help.exe".
                Process.Start(Path.GetDirectoryName(Application.ExecutablePath) + "\\" + file);
            }
            catch (Exception exc)
            {
                s_log.Error(what, exc);
            }
        }

        /// <summary>
        /// INavigationService entry point. It switches to the floor-plan tab and then asks that
        /// screen to show the node. Nothing happens when there is no document.
        /// </summary>
        public void ShowAndSelectGrondplanNode(Guid nodeId)
        {
            if (m_document == null)
            {
                return;
            }

            // The tab switch comes first so the floor-plan screen is initialized before it selects
            // the node. The switch also resets the undo history.
            this.m_tabControl.SelectedTab = this.m_tabGrondplan;
            this.m_grondplanScreen.ShowAndSelectGrondplanNode(nodeId);
        }

        /// <summary>
        /// The counterpart for the diagram tab, with the same null-document guard and tab-first
        /// order.
        /// </summary>
        public void ShowAndSelectEendraadschemaNode(Guid nodeId)
        {
            if (m_document == null)
            {
                return;
            }

            m_tabControl.SelectedTab = this.m_tabEendraadschema;
            this.m_eendraadschemaScreen.ShowAndSelectEendraadschemaNode(nodeId);
        }

        private void m_btnBackup_Click(object sender, EventArgs e)
        {
            // Debug-panel button that runs a backup on demand, independent of dirty state.
            this.m_backup.DoBackup();
        }

        /// <summary>
        /// Image export and import both go to the floor-plan screen.
        /// </summary>
        private void m_btnExportImage_Click(object sender, EventArgs e)
        {
            this.m_grondplanScreen.ExportImage();
        }

        private void m_btnImportImage_Click(object sender, EventArgs e)
        {
            this.m_grondplanScreen.ImportImage();
        }

        private void m_btnExportNikoHomeControl_Click(object sender, EventArgs e)
        {
            // Debug export to NHC2 with a null file name. It runs directly on the UI thread,
            // without DoExport or a dimmer.
            new NikoHomeControlExporter().Export(this.m_document, this.m_authorizationCenter, this.m_resourceStore, null, NhcVersion.Nhc2);
        }

        private void m_btnImportCustomNode_Click(object sender, EventArgs e)
        {
            // No filter is set, so any file can be picked. Non-images fail in Image.FromFile
            // below.
            OpenFileDialog diag = new OpenFileDialog();

            if (diag.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            Image image;
            try
            {
                image = Image.FromFile(diag.FileName);
            }
            catch (Exception ex)
            {
                // A load failure shows the full exception text and stops before a node is created.
                System.Windows.Forms.MessageBox.Show("File.FromImage is ni echt gelukt... " + ex.ToString());
                return;
            }

            // The node keeps the loaded image.
            CustomNode node = new CustomNode();
            node.Image = image;

            // A zero-size image keeps the node's default size. Otherwise the longer side becomes 7
            // and the other side scales to keep the ratio. For example, 400x200 gives 7 x 3.5.
            if (image.Width > 0 && image.Height > 0)
            {
                if (image.Width > image.Height)
                {
                    node.Width = 7.0f;
                    node.Height = 7.0f * image.Height / image.Width;
                }
                else
                {
                    node.Height = 7.0f;
                    node.Width = 7.0f * image.Width / image.Height;
                }
            }

            // The node is shown in a modal form without an owner. Nothing here adds it to the
            // document.
            CustomNodeForm frm = new CustomNodeForm();
            frm.Node = node;
            frm.ShowDialog();
        }

        private void m_btnRotate_Click(object sender, EventArgs e)
        {
            float degs = 0.0f;

            // float.TryParse uses the current culture, so the decimal separator follows the system
            // settings. For example, "30,5" parses as 30.5 under a comma culture.
            if (!float.TryParse(this.m_txtRotateDegrees.Text, out degs))
            {
                return;
            }

            // Converts degrees to radians: 30 becomes about 0.5236. Unparsable input does nothing.
            this.m_grondplanScreen.RotateSelection(Convert.ToSingle(degs * System.Math.PI / 180.0));
        }

        /// <summary>
        /// Any property change on the center re-evaluates whether customer details can be edited.
        /// </summary>
        private void m_authorizationCenter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.EnableDisableCustomerDetailsScreen();
        }

        private void EnableDisableCustomerDetailsScreen()
        {
            // The comparison with false also covers a missing center: null?.EducationOnly is null,
            // which is not equal to false, so the screen is disabled then. It is enabled only when
            // EducationOnly is false.
            this.m_customerDetailScreen.Enabled = m_authorizationCenter?.EducationOnly == false;
        }

        /// <summary>
        /// Any click on the badge opens the Extra tab.
        /// </summary>
        private void m_activationBadgeView_PreviewMouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (e.ClickCount > 0)
            {
                this.ShowLicenseScreen();
            }
        }

        /// <summary>
        /// The designer's component container holds the tooltip and the binding source, and it is
        /// disposed together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. It builds the six main tabs and the Document tab's rows:
        /// document, separator, customer, separator, installer, separator, inspection body, and a
        /// 20-pixel spacer. It wires the tab and file-controller events, binds the undo and redo
        /// buttons and labels to the undo engine, and hides the debug panel. The save dialog gets
        /// the default extension "trik", and KeyPreview is switched on so OnKeyDown sees keys
        /// first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            this.m_tabControl = new TabControl();
            this.m_tabGegevens = new TabPage();
            this.m_lblProfiling = new Label();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.m_tableLayoutPanel = new TableLayoutPanel();
            this.m_separatorControleOrganisme = new Panel();
            this.m_customerDetailScreen = new CustomerDetailScreen();
            this.m_controleorganismeDetailScreen = new ControleorganismeDetailScreen();
            this.m_installateurDetailScreen = new InstallateurDetailScreen();
            this.m_separatorInstallateur = new Panel();
            this.m_separatorDocument = new Panel();
            this.m_documentDetailScreen = new DocumentDetailScreen();
            this.m_fileController = new FileController();
            this.m_tabEendraadschema = new TabPage();
            this.m_eendraadschemaScreen = new EendraadschemaScreen();
            this.m_tabGrondplan = new TabPage();
            this.m_grondplanScreen = new GrondplanScreen();
            this.m_tabBom = new TabPage();
            this.m_bomScreen = new BomScreen();
            this.m_tabPrint = new TabPage();
            this.m_printScreen = new PrintScreen();
            this.m_tabExtra = new TabPage();
            this.m_infoScreen = new InfoScreen();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.m_btnInstellingen = new Button();
            this.m_btnManual = new Button();
            this.m_btnOverviewSymbols = new Button();
            this.m_btnRemoteHelp = new Button();
            this.m_saveFileDialog = new SaveFileDialog();
            this.m_openFileDialog = new OpenFileDialog();
            this.m_toolTip = new ToolTip(this.components);
            this.m_btnUndo = new Button();
            this.m_undoEngineBindingSource = new BindingSource(this.components);
            this.m_btnRedo = new Button();
            this.m_lblUndoStackCount = new Label();
            this.m_lblRedoStackCount = new Label();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.m_pnlMain = new Panel();
            this.m_activationBadgeViewHost = new System.Windows.Forms.Integration.ElementHost();
            this.m_activationBadgeView = new Valdator.Ixdevik.Views.ActivationBadgeView();
            this.m_pnlDebug = new Panel();
            this.m_tabDebug = new TabControl();
            this.m_tabUndoRedo = new TabPage();
            this.m_lblRedoStackCountInfo = new Label();
            this.m_btnResetUndoEngine = new Button();
            this.m_lblUndoStackCountInfo = new Label();
            this.m_tabLayout = new TabPage();
            this.m_chkShowPageBreaks = new CheckBox();
            this.m_btnCompareGrondplanBitmap = new Button();
            this.m_btnSaveGrondplanBitmap = new Button();
            this.m_btnCompareLayoutBitmap = new Button();
            this.m_btnSaveLayoutBitmap = new Button();
            this.m_btnCompareLayoutInfo = new Button();
            this.m_btnSaveLayoutInfo = new Button();
            this.m_tabBackup = new TabPage();
            this.m_btnBackup = new Button();
            this.m_tabImportExport = new TabPage();
            this.m_btnImportCustomNode = new Button();
            this.m_btnExportNikoHomeControl = new Button();
            this.m_btnImportImage = new Button();
            this.m_btnExportImage = new Button();
            this.m_tabRotate = new TabPage();
            this.m_txtRotateDegrees = new TextBox();
            this.m_lblRotateDegrees = new Label();
            this.m_btnRotate = new Button();
            this.m_tabMisc = new TabPage();
            this.m_lblEnvironment = new Label();
            this.m_lblDpiScale = new Label();
            this.m_tabControl.SuspendLayout();
            this.m_tabGegevens.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.m_tableLayoutPanel.SuspendLayout();
            this.m_tabEendraadschema.SuspendLayout();
            this.m_tabGrondplan.SuspendLayout();
            this.m_tabBom.SuspendLayout();
            this.m_tabPrint.SuspendLayout();
            this.m_tabExtra.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)this.m_undoEngineBindingSource).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.m_pnlMain.SuspendLayout();
            this.m_pnlDebug.SuspendLayout();
            this.m_tabDebug.SuspendLayout();
            this.m_tabUndoRedo.SuspendLayout();
            this.m_tabLayout.SuspendLayout();
            this.m_tabBackup.SuspendLayout();
            this.m_tabImportExport.SuspendLayout();
            this.m_tabRotate.SuspendLayout();
            this.m_tabMisc.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_tabControl
            // 
            this.m_tabControl.Controls.Add(this.m_tabGegevens);
            this.m_tabControl.Controls.Add(this.m_tabEendraadschema);
            this.m_tabControl.Controls.Add(this.m_tabGrondplan);
            this.m_tabControl.Controls.Add(this.m_tabBom);
            this.m_tabControl.Controls.Add(this.m_tabPrint);
            this.m_tabControl.Controls.Add(this.m_tabExtra);
            this.m_tabControl.Dock = DockStyle.Fill;
            this.m_tabControl.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.m_tabControl.HotTrack = true;
            this.m_tabControl.Location = new Point(0, 0);
            this.m_tabControl.Margin = new Padding(0, 3, 0, 0);
            this.m_tabControl.Name = "m_tabControl";
            this.m_tabControl.Padding = new Point(0, 0);
            this.m_tabControl.SelectedIndex = 0;
            this.m_tabControl.Size = new Size(1008, 589);
            this.m_tabControl.TabIndex = 0;
            this.m_tabControl.SelectedIndexChanged += this.m_tabControl_SelectedIndexChanged;
            this.m_tabControl.Deselected += this.m_tabControl_Deselected;
            // 
            // m_tabGegevens
            // 
            this.m_tabGegevens.Controls.Add(this.m_lblProfiling);
            this.m_tabGegevens.Controls.Add(this.panel1);
            this.m_tabGegevens.Controls.Add(this.m_fileController);
            this.m_tabGegevens.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.m_tabGegevens.Location = new Point(4, 27);
            this.m_tabGegevens.Name = "m_tabGegevens";
            this.m_tabGegevens.Padding = new Padding(3);
            this.m_tabGegevens.Size = new Size(1000, 558);
            this.m_tabGegevens.TabIndex = 0;
            this.m_tabGegevens.Text = "   Document   ";
            this.m_tabGegevens.UseVisualStyleBackColor = true;
            // 
            // m_lblProfiling
            // 
            this.m_lblProfiling.AutoSize = true;
            this.m_lblProfiling.ForeColor = Color.OrangeRed;
            this.m_lblProfiling.Location = new Point(426, 16);
            this.m_lblProfiling.Name = "m_lblProfiling";
            this.m_lblProfiling.Size = new Size(107, 13);
            this.m_lblProfiling.TabIndex = 3;
            this.m_lblProfiling.Text = "! PROFILING BUILD !";
            this.m_lblProfiling.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.BackColor = Color.Gray;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new Point(0, 68);
            this.panel1.Margin = new Padding(3, 0, 3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(997, 491);
            this.panel1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = Color.WhiteSmoke;
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.m_tableLayoutPanel);
            this.panel2.Location = new Point(4, 5);
            this.panel2.Margin = new Padding(9);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(989, 484);
            this.panel2.TabIndex = 3;
            // 
            // m_tableLayoutPanel
            // 
            this.m_tableLayoutPanel.AutoSize = true;
            this.m_tableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.m_tableLayoutPanel.ColumnCount = 1;
            this.m_tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.m_tableLayoutPanel.Controls.Add(this.m_separatorControleOrganisme, 0, 5);
            this.m_tableLayoutPanel.Controls.Add(this.m_customerDetailScreen, 0, 2);
            this.m_tableLayoutPanel.Controls.Add(this.m_controleorganismeDetailScreen, 0, 6);
            this.m_tableLayoutPanel.Controls.Add(this.m_installateurDetailScreen, 0, 4);
            this.m_tableLayoutPanel.Controls.Add(this.m_separatorInstallateur, 0, 3);
            this.m_tableLayoutPanel.Controls.Add(this.m_separatorDocument, 0, 1);
            this.m_tableLayoutPanel.Controls.Add(this.m_documentDetailScreen, 0, 0);
            this.m_tableLayoutPanel.Dock = DockStyle.Top;
            this.m_tableLayoutPanel.Location = new Point(0, 0);
            this.m_tableLayoutPanel.Name = "m_tableLayoutPanel";
            this.m_tableLayoutPanel.RowCount = 8;
            this.m_tableLayoutPanel.RowStyles.Add(new RowStyle());
            this.m_tableLayoutPanel.RowStyles.Add(new RowStyle());
            this.m_tableLayoutPanel.RowStyles.Add(new RowStyle());
            this.m_tableLayoutPanel.RowStyles.Add(new RowStyle());
            this.m_tableLayoutPanel.RowStyles.Add(new RowStyle());
            this.m_tableLayoutPanel.RowStyles.Add(new RowStyle());
            this.m_tableLayoutPanel.RowStyles.Add(new RowStyle());
            this.m_tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.m_tableLayoutPanel.Size = new Size(970, 802);
            this.m_tableLayoutPanel.TabIndex = 5;
            // 
            // m_separatorControleOrganisme
            // 
            this.m_separatorControleOrganisme.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.m_separatorControleOrganisme.BackColor = Color.FromArgb(0, 1, 62);
            this.m_separatorControleOrganisme.Location = new Point(3, 625);
            this.m_separatorControleOrganisme.Name = "m_separatorControleOrganisme";
            this.m_separatorControleOrganisme.Size = new Size(964, 2);
            this.m_separatorControleOrganisme.TabIndex = 7;
            // 
            // m_customerDetailScreen
            // 
            this.m_customerDetailScreen.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.m_customerDetailScreen.AutoValidate = AutoValidate.Disable;
            this.m_customerDetailScreen.Location = new Point(3, 104);
            this.m_customerDetailScreen.Name = "m_customerDetailScreen";
            this.m_customerDetailScreen.Size = new Size(964, 295);
            this.m_customerDetailScreen.TabIndex = 0;
            // 
            // m_controleorganismeDetailScreen
            // 
            this.m_controleorganismeDetailScreen.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.m_controleorganismeDetailScreen.AutoValidate = AutoValidate.Disable;
            this.m_controleorganismeDetailScreen.BackColor = Color.WhiteSmoke;
            this.m_controleorganismeDetailScreen.HeaderText = "Controleorganisme";
            this.m_controleorganismeDetailScreen.Location = new Point(4, 634);
            this.m_controleorganismeDetailScreen.Margin = new Padding(4);
            this.m_controleorganismeDetailScreen.Name = "m_controleorganismeDetailScreen";
            this.m_controleorganismeDetailScreen.Padding = new Padding(0, 0, 0, 3);
            this.m_controleorganismeDetailScreen.Size = new Size(962, 144);
            this.m_controleorganismeDetailScreen.TabIndex = 2;
            // 
            // m_installateurDetailScreen
            // 
            this.m_installateurDetailScreen.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.m_installateurDetailScreen.AutoValidate = AutoValidate.Disable;
            this.m_installateurDetailScreen.CausesValidation = false;
            this.m_installateurDetailScreen.Location = new Point(4, 414);
            this.m_installateurDetailScreen.Margin = new Padding(4);
            this.m_installateurDetailScreen.Name = "m_installateurDetailScreen";
            this.m_installateurDetailScreen.Padding = new Padding(0, 0, 0, 3);
            this.m_installateurDetailScreen.Size = new Size(962, 204);
            this.m_installateurDetailScreen.TabIndex = 1;
            // 
            // m_separatorInstallateur
            // 
            this.m_separatorInstallateur.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.m_separatorInstallateur.BackColor = Color.FromArgb(0, 1, 62);
            this.m_separatorInstallateur.Location = new Point(3, 405);
            this.m_separatorInstallateur.Name = "m_separatorInstallateur";
            this.m_separatorInstallateur.Size = new Size(964, 2);
            this.m_separatorInstallateur.TabIndex = 6;
            // 
            // m_separatorDocument
            // 
            this.m_separatorDocument.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.m_separatorDocument.BackColor = Color.FromArgb(0, 1, 62);
            this.m_separatorDocument.Location = new Point(3, 96);
            this.m_separatorDocument.Name = "m_separatorDocument";
            this.m_separatorDocument.Size = new Size(964, 2);
            this.m_separatorDocument.TabIndex = 8;
            // 
            // m_documentDetailScreen
            // 
            this.m_documentDetailScreen.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.m_documentDetailScreen.Location = new Point(4, 4);
            this.m_documentDetailScreen.Margin = new Padding(4);
            this.m_documentDetailScreen.Name = "m_documentDetailScreen";
            this.m_documentDetailScreen.Size = new Size(962, 85);
            this.m_documentDetailScreen.TabIndex = 9;
            // 
            // m_fileController
            // 
            this.m_fileController.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.m_fileController.AuthorizationCenter = null;
            this.m_fileController.BackColor = Color.WhiteSmoke;
            this.m_fileController.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.m_fileController.Instellingen = null;
            this.m_fileController.Location = new Point(0, 0);
            this.m_fileController.Name = "m_fileController";
            this.m_fileController.Size = new Size(997, 65);
            this.m_fileController.TabIndex = 0;
            this.m_fileController.New += this.m_fileController_New;
            this.m_fileController.Open += this.m_fileController_Open;
            this.m_fileController.Save += this.m_fileController_Save;
            this.m_fileController.SaveAs += this.m_fileController_SaveAs;
            this.m_fileController.Close += this.m_fileController_Close;
            // 
            // m_tabEendraadschema
            // 
            this.m_tabEendraadschema.Controls.Add(this.m_eendraadschemaScreen);
            this.m_tabEendraadschema.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.m_tabEendraadschema.Location = new Point(4, 27);
            this.m_tabEendraadschema.Name = "m_tabEendraadschema";
            this.m_tabEendraadschema.Size = new Size(1000, 558);
            this.m_tabEendraadschema.TabIndex = 1;
            this.m_tabEendraadschema.Text = "   Eendraadschema   ";
            this.m_tabEendraadschema.UseVisualStyleBackColor = true;
            // 
            // m_eendraadschemaScreen
            // 
            this.m_eendraadschemaScreen.Dock = DockStyle.Fill;
            this.m_eendraadschemaScreen.Location = new Point(0, 0);
            this.m_eendraadschemaScreen.Margin = new Padding(0);
            this.m_eendraadschemaScreen.Name = "m_eendraadschemaScreen";
            this.m_eendraadschemaScreen.Size = new Size(1000, 558);
            this.m_eendraadschemaScreen.TabIndex = 0;
            // 
            // m_tabGrondplan
            // 
            this.m_tabGrondplan.Controls.Add(this.m_grondplanScreen);
            this.m_tabGrondplan.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.m_tabGrondplan.Location = new Point(4, 27);
            this.m_tabGrondplan.Margin = new Padding(0);
            this.m_tabGrondplan.Name = "m_tabGrondplan";
            this.m_tabGrondplan.Size = new Size(1000, 558);
            this.m_tabGrondplan.TabIndex = 3;
            this.m_tabGrondplan.Text = "   Situatieschema   ";
            this.m_tabGrondplan.UseVisualStyleBackColor = true;
            // 
            // m_grondplanScreen
            // 
            this.m_grondplanScreen.BackColor = Color.DimGray;
            this.m_grondplanScreen.Dock = DockStyle.Fill;
            this.m_grondplanScreen.Location = new Point(0, 0);
            this.m_grondplanScreen.Name = "m_grondplanScreen";
            this.m_grondplanScreen.Size = new Size(1000, 558);
            this.m_grondplanScreen.TabIndex = 0;
            // 
            // m_tabBom
            // 
            this.m_tabBom.Controls.Add(this.m_bomScreen);
            this.m_tabBom.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.m_tabBom.Location = new Point(4, 27);
            this.m_tabBom.Name = "m_tabBom";
            this.m_tabBom.Size = new Size(1000, 558);
            this.m_tabBom.TabIndex = 5;
            this.m_tabBom.Text = "   Materiaallijst   ";
            this.m_tabBom.UseVisualStyleBackColor = true;
            // 
            // m_bomScreen
            // 
            this.m_bomScreen.BackColor = Color.WhiteSmoke;
            this.m_bomScreen.Dock = DockStyle.Fill;
            this.m_bomScreen.Location = new Point(0, 0);
            this.m_bomScreen.Name = "m_bomScreen";
            this.m_bomScreen.Size = new Size(1000, 558);
            this.m_bomScreen.TabIndex = 0;
            // 
            // m_tabPrint
            // 
            this.m_tabPrint.Controls.Add(this.m_printScreen);
            this.m_tabPrint.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.m_tabPrint.Location = new Point(4, 27);
            this.m_tabPrint.Name = "m_tabPrint";
            this.m_tabPrint.Size = new Size(1000, 558);
            this.m_tabPrint.TabIndex = 2;
            this.m_tabPrint.Text = "   Afdrukken   ";
            this.m_tabPrint.UseVisualStyleBackColor = true;
            // 
            // m_printScreen
            // 
            this.m_printScreen.AutoValidate = AutoValidate.Disable;
            this.m_printScreen.BackColor = Color.WhiteSmoke;
            this.m_printScreen.Dock = DockStyle.Fill;
            this.m_printScreen.Location = new Point(0, 0);
            this.m_printScreen.Name = "m_printScreen";
            this.m_printScreen.Size = new Size(1000, 558);
            this.m_printScreen.TabIndex = 0;
            // 
            // m_tabExtra
            // 
            this.m_tabExtra.BackColor = Color.WhiteSmoke;
            this.m_tabExtra.Controls.Add(this.flowLayoutPanel1);
            this.m_tabExtra.Controls.Add(this.m_infoScreen);
            this.m_tabExtra.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.m_tabExtra.Location = new Point(4, 27);
            this.m_tabExtra.Name = "m_tabExtra";
            this.m_tabExtra.Size = new Size(1000, 558);
            this.m_tabExtra.TabIndex = 4;
            this.m_tabExtra.Text = "   Extra   ";
            // 
            // m_infoScreen
            // 
            this.m_infoScreen.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.m_infoScreen.Location = new Point(0, 0);
            this.m_infoScreen.Margin = new Padding(4);
            this.m_infoScreen.MaximumSize = new Size(3000, 3000);
            this.m_infoScreen.Name = "m_infoScreen";
            this.m_infoScreen.Size = new Size(992, 489);
            this.m_infoScreen.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.flowLayoutPanel1.Controls.Add(this.m_btnInstellingen);
            this.flowLayoutPanel1.Controls.Add(this.m_btnManual);
            this.flowLayoutPanel1.Controls.Add(this.m_btnOverviewSymbols);
            this.flowLayoutPanel1.Controls.Add(this.m_btnRemoteHelp);
            this.flowLayoutPanel1.Location = new Point(2, 496);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(994, 59);
            this.flowLayoutPanel1.TabIndex = 15;
            // 
            // m_btnInstellingen
            // 
            this.m_btnInstellingen.BackColor = Color.White;
            this.m_btnInstellingen.FlatAppearance.BorderColor = Color.DimGray;
            this.m_btnInstellingen.FlatAppearance.MouseDownBackColor = Color.WhiteSmoke;
            this.m_btnInstellingen.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
            this.m_btnInstellingen.FlatStyle = FlatStyle.Flat;
            this.m_btnInstellingen.ForeColor = Color.DimGray;
            this.m_btnInstellingen.ImageAlign = ContentAlignment.MiddleLeft;
            this.m_btnInstellingen.Location = new Point(12, 3);
            this.m_btnInstellingen.Margin = new Padding(12, 3, 3, 3);
            this.m_btnInstellingen.Name = "m_btnInstellingen";
            this.m_btnInstellingen.Size = new Size(175, 50);
            this.m_btnInstellingen.TabIndex = 14;
            this.m_btnInstellingen.Text = "Instellingen";
            this.m_btnInstellingen.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.m_toolTip.SetToolTip(this.m_btnInstellingen, "Instellingen");
            this.m_btnInstellingen.UseVisualStyleBackColor = false;
            this.m_btnInstellingen.Click += this.m_btnInstellingen_Click;
            // 
            // m_btnManual
            // 
            this.m_btnManual.BackColor = Color.White;
            this.m_btnManual.FlatAppearance.BorderColor = Color.DimGray;
            this.m_btnManual.FlatAppearance.MouseDownBackColor = Color.WhiteSmoke;
            this.m_btnManual.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
            this.m_btnManual.FlatStyle = FlatStyle.Flat;
            this.m_btnManual.ForeColor = Color.DimGray;
            this.m_btnManual.ImageAlign = ContentAlignment.MiddleLeft;
            this.m_btnManual.Location = new Point(193, 3);
            this.m_btnManual.Name = "m_btnManual";
            this.m_btnManual.Size = new Size(175, 50);
            this.m_btnManual.TabIndex = 16;
            this.m_btnManual.Text = "Handleiding";
            this.m_btnManual.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.m_toolTip.SetToolTip(this.m_btnManual, "Instellingen");
            this.m_btnManual.UseVisualStyleBackColor = false;
            this.m_btnManual.Click += this.m_btnManual_Click;
            // 
            // m_btnOverviewSymbols
            // 
            this.m_btnOverviewSymbols.BackColor = Color.White;
            this.m_btnOverviewSymbols.FlatAppearance.BorderColor = Color.DimGray;
            this.m_btnOverviewSymbols.FlatAppearance.MouseDownBackColor = Color.WhiteSmoke;
            this.m_btnOverviewSymbols.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
            this.m_btnOverviewSymbols.FlatStyle = FlatStyle.Flat;
            this.m_btnOverviewSymbols.ForeColor = Color.DimGray;
            this.m_btnOverviewSymbols.ImageAlign = ContentAlignment.MiddleLeft;
            this.m_btnOverviewSymbols.Location = new Point(374, 3);
            this.m_btnOverviewSymbols.Name = "m_btnOverviewSymbols";
            this.m_btnOverviewSymbols.Size = new Size(175, 50);
            this.m_btnOverviewSymbols.TabIndex = 17;
            this.m_btnOverviewSymbols.Text = "Overzicht Symbolen";
            this.m_btnOverviewSymbols.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.m_toolTip.SetToolTip(this.m_btnOverviewSymbols, "Overzicht symbolen (PDF)");
            this.m_btnOverviewSymbols.UseVisualStyleBackColor = false;
            this.m_btnOverviewSymbols.Click += this.m_btnOverviewSymbols_Click;
            // 
            // m_btnRemoteHelp
            // 
            this.m_btnRemoteHelp.BackColor = Color.White;
            this.m_btnRemoteHelp.FlatAppearance.BorderColor = Color.DimGray;
            this.m_btnRemoteHelp.FlatAppearance.MouseDownBackColor = Color.WhiteSmoke;
            this.m_btnRemoteHelp.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
            this.m_btnRemoteHelp.FlatStyle = FlatStyle.Flat;
            this.m_btnRemoteHelp.ForeColor = Color.DimGray;
            this.m_btnRemoteHelp.ImageAlign = ContentAlignment.MiddleLeft;
            this.m_btnRemoteHelp.Location = new Point(555, 3);
            this.m_btnRemoteHelp.Name = "m_btnRemoteHelp";
            this.m_btnRemoteHelp.Size = new Size(175, 50);
            this.m_btnRemoteHelp.TabIndex = 15;
            this.m_btnRemoteHelp.Text = "Hulp op Afstand";
            this.m_btnRemoteHelp.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.m_toolTip.SetToolTip(this.m_btnRemoteHelp, "Instellingen");
            this.m_btnRemoteHelp.UseVisualStyleBackColor = false;
            this.m_btnRemoteHelp.Click += this.m_btnRemoteHelp_Click;
            // 
            // m_saveFileDialog
            // 
            this.m_saveFileDialog.DefaultExt = "trik";
            // 
            // m_btnUndo
            // 
            this.m_btnUndo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.m_btnUndo.DataBindings.Add(new Binding("Enabled", this.m_undoEngineBindingSource, "CanUndo", true, DataSourceUpdateMode.OnPropertyChanged));
            this.m_btnUndo.FlatAppearance.BorderSize = 0;
            this.m_btnUndo.FlatStyle = FlatStyle.Flat;
            this.m_btnUndo.Image = Properties.Resources.undo;
            this.m_btnUndo.Location = new Point(937, -1);
            this.m_btnUndo.Name = "m_btnUndo";
            this.m_btnUndo.Size = new Size(32, 26);
            this.m_btnUndo.TabIndex = 1;
            this.m_toolTip.SetToolTip(this.m_btnUndo, "Ongedaan maken (Stap terug)");
            this.m_btnUndo.UseVisualStyleBackColor = true;
            this.m_btnUndo.Click += this.m_btnUndo_Click;
            // 
            // m_undoEngineBindingSource
            // 
            this.m_undoEngineBindingSource.DataSource = typeof(Valdator.UndoRedo.UndoEngine);
            // 
            // m_btnRedo
            // 
            this.m_btnRedo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.m_btnRedo.DataBindings.Add(new Binding("Enabled", this.m_undoEngineBindingSource, "CanRedo", true, DataSourceUpdateMode.OnPropertyChanged));
            this.m_btnRedo.FlatAppearance.BorderSize = 0;
            this.m_btnRedo.FlatStyle = FlatStyle.Flat;
            this.m_btnRedo.Image = Properties.Resources.redo;
            this.m_btnRedo.Location = new Point(971, -1);
            this.m_btnRedo.Name = "m_btnRedo";
            this.m_btnRedo.Size = new Size(32, 26);
            this.m_btnRedo.TabIndex = 2;
            this.m_toolTip.SetToolTip(this.m_btnRedo, "Terug doen (Stap verder)");
            this.m_btnRedo.UseVisualStyleBackColor = true;
            this.m_btnRedo.Click += this.m_btnRedo_Click;
            // 
            // m_lblUndoStackCount
            // 
            this.m_lblUndoStackCount.AutoSize = true;
            this.m_lblUndoStackCount.DataBindings.Add(new Binding("Text", this.m_undoEngineBindingSource, "UndoStackCount", true, DataSourceUpdateMode.OnPropertyChanged));
            this.m_lblUndoStackCount.Location = new Point(74, 3);
            this.m_lblUndoStackCount.Name = "m_lblUndoStackCount";
            this.m_lblUndoStackCount.Size = new Size(13, 13);
            this.m_lblUndoStackCount.TabIndex = 3;
            this.m_lblUndoStackCount.Text = "0";
            // 
            // m_lblRedoStackCount
            // 
            this.m_lblRedoStackCount.AutoSize = true;
            this.m_lblRedoStackCount.DataBindings.Add(new Binding("Text", this.m_undoEngineBindingSource, "RedoStackCount", true, DataSourceUpdateMode.OnPropertyChanged));
            this.m_lblRedoStackCount.Location = new Point(74, 27);
            this.m_lblRedoStackCount.Name = "m_lblRedoStackCount";
            this.m_lblRedoStackCount.Size = new Size(13, 13);
            this.m_lblRedoStackCount.TabIndex = 4;
            this.m_lblRedoStackCount.Text = "0";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.m_pnlMain, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.m_pnlDebug, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tableLayoutPanel2.Location = new Point(0, 0);
            this.tableLayoutPanel2.Margin = new Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new Size(1008, 681);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // m_pnlMain
            // 
            this.m_pnlMain.Controls.Add(this.m_activationBadgeViewHost);
            this.m_pnlMain.Controls.Add(this.m_btnUndo);
            this.m_pnlMain.Controls.Add(this.m_btnRedo);
            this.m_pnlMain.Controls.Add(this.m_tabControl);
            this.m_pnlMain.Dock = DockStyle.Fill;
            this.m_pnlMain.Location = new Point(0, 92);
            this.m_pnlMain.Margin = new Padding(0);
            this.m_pnlMain.Name = "m_pnlMain";
            this.m_pnlMain.Size = new Size(1008, 589);
            this.m_pnlMain.TabIndex = 6;
            // 
            // m_activationBadgeViewHost
            // 
            this.m_activationBadgeViewHost.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.m_activationBadgeViewHost.Location = new Point(768, 1);
            this.m_activationBadgeViewHost.Margin = new Padding(0);
            this.m_activationBadgeViewHost.Name = "m_activationBadgeViewHost";
            this.m_activationBadgeViewHost.Size = new Size(163, 23);
            this.m_activationBadgeViewHost.TabIndex = 7;
            this.m_activationBadgeViewHost.Text = "AcivationBadge";
            this.m_activationBadgeViewHost.Child = this.m_activationBadgeView;
            // 
            // m_pnlDebug
            // 
            this.m_pnlDebug.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.m_pnlDebug.BackColor = Color.LemonChiffon;
            this.m_pnlDebug.Controls.Add(this.m_tabDebug);
            this.m_pnlDebug.Location = new Point(3, 3);
            this.m_pnlDebug.Name = "m_pnlDebug";
            this.m_pnlDebug.Size = new Size(1002, 86);
            this.m_pnlDebug.TabIndex = 1;
            this.m_pnlDebug.Visible = false;
            // 
            // m_tabDebug
            // 
            this.m_tabDebug.Controls.Add(this.m_tabUndoRedo);
            this.m_tabDebug.Controls.Add(this.m_tabLayout);
            this.m_tabDebug.Controls.Add(this.m_tabBackup);
            this.m_tabDebug.Controls.Add(this.m_tabImportExport);
            this.m_tabDebug.Controls.Add(this.m_tabRotate);
            this.m_tabDebug.Controls.Add(this.m_tabMisc);
            this.m_tabDebug.Location = new Point(3, 3);
            this.m_tabDebug.Name = "m_tabDebug";
            this.m_tabDebug.SelectedIndex = 0;
            this.m_tabDebug.Size = new Size(997, 79);
            this.m_tabDebug.TabIndex = 5;
            // 
            // m_tabUndoRedo
            // 
            this.m_tabUndoRedo.Controls.Add(this.m_lblRedoStackCountInfo);
            this.m_tabUndoRedo.Controls.Add(this.m_btnResetUndoEngine);
            this.m_tabUndoRedo.Controls.Add(this.m_lblUndoStackCountInfo);
            this.m_tabUndoRedo.Controls.Add(this.m_lblUndoStackCount);
            this.m_tabUndoRedo.Controls.Add(this.m_lblRedoStackCount);
            this.m_tabUndoRedo.Location = new Point(4, 22);
            this.m_tabUndoRedo.Name = "m_tabUndoRedo";
            this.m_tabUndoRedo.Padding = new Padding(3);
            this.m_tabUndoRedo.Size = new Size(989, 53);
            this.m_tabUndoRedo.TabIndex = 1;
            this.m_tabUndoRedo.Text = "Undo/Redo";
            this.m_tabUndoRedo.UseVisualStyleBackColor = true;
            // 
            // m_lblRedoStackCountInfo
            // 
            this.m_lblRedoStackCountInfo.AutoSize = true;
            this.m_lblRedoStackCountInfo.Location = new Point(3, 27);
            this.m_lblRedoStackCountInfo.Name = "m_lblRedoStackCountInfo";
            this.m_lblRedoStackCountInfo.Size = new Size(65, 13);
            this.m_lblRedoStackCountInfo.TabIndex = 6;
            this.m_lblRedoStackCountInfo.Text = "Redo Stack:";
            // 
            // m_btnResetUndoEngine
            // 
            this.m_btnResetUndoEngine.Location = new Point(111, 17);
            this.m_btnResetUndoEngine.Name = "m_btnResetUndoEngine";
            this.m_btnResetUndoEngine.Size = new Size(75, 23);
            this.m_btnResetUndoEngine.TabIndex = 0;
            this.m_btnResetUndoEngine.Text = "Reset";
            this.m_btnResetUndoEngine.UseVisualStyleBackColor = true;
            this.m_btnResetUndoEngine.Click += this.m_btnResetUndoEngine_Click;
            // 
            // m_lblUndoStackCountInfo
            // 
            this.m_lblUndoStackCountInfo.AutoSize = true;
            this.m_lblUndoStackCountInfo.Location = new Point(3, 3);
            this.m_lblUndoStackCountInfo.Name = "m_lblUndoStackCountInfo";
            this.m_lblUndoStackCountInfo.Size = new Size(65, 13);
            this.m_lblUndoStackCountInfo.TabIndex = 5;
            this.m_lblUndoStackCountInfo.Text = "Undo Stack:";
            // 
            // m_tabLayout
            // 
            this.m_tabLayout.Controls.Add(this.m_chkShowPageBreaks);
            this.m_tabLayout.Controls.Add(this.m_btnCompareGrondplanBitmap);
            this.m_tabLayout.Controls.Add(this.m_btnSaveGrondplanBitmap);
            this.m_tabLayout.Controls.Add(this.m_btnCompareLayoutBitmap);
            this.m_tabLayout.Controls.Add(this.m_btnSaveLayoutBitmap);
            this.m_tabLayout.Controls.Add(this.m_btnCompareLayoutInfo);
            this.m_tabLayout.Controls.Add(this.m_btnSaveLayoutInfo);
            this.m_tabLayout.Location = new Point(4, 22);
            this.m_tabLayout.Name = "m_tabLayout";
            this.m_tabLayout.Size = new Size(989, 53);
            this.m_tabLayout.TabIndex = 2;
            this.m_tabLayout.Text = "Layout";
            this.m_tabLayout.UseVisualStyleBackColor = true;
            // 
            // m_chkShowPageBreaks
            // 
            this.m_chkShowPageBreaks.AutoSize = true;
            this.m_chkShowPageBreaks.Location = new Point(477, 7);
            this.m_chkShowPageBreaks.Name = "m_chkShowPageBreaks";
            this.m_chkShowPageBreaks.Size = new Size(114, 17);
            this.m_chkShowPageBreaks.TabIndex = 6;
            this.m_chkShowPageBreaks.Text = "Show Page Breaks";
            this.m_chkShowPageBreaks.UseVisualStyleBackColor = true;
            this.m_chkShowPageBreaks.CheckedChanged += this.m_chkShowPageBreaks_CheckedChanged;
            // 
            // m_btnCompareGrondplanBitmap
            // 
            this.m_btnCompareGrondplanBitmap.Location = new Point(319, 27);
            this.m_btnCompareGrondplanBitmap.Name = "m_btnCompareGrondplanBitmap";
            this.m_btnCompareGrondplanBitmap.Size = new Size(152, 23);
            this.m_btnCompareGrondplanBitmap.TabIndex = 5;
            this.m_btnCompareGrondplanBitmap.Text = "ES: Compare bitmap page 1";
            this.m_btnCompareGrondplanBitmap.UseVisualStyleBackColor = true;
            this.m_btnCompareGrondplanBitmap.Click += this.m_btnCompareGrondplanBitmap_Click;
            // 
            // m_btnSaveGrondplanBitmap
            // 
            this.m_btnSaveGrondplanBitmap.Location = new Point(319, 3);
            this.m_btnSaveGrondplanBitmap.Name = "m_btnSaveGrondplanBitmap";
            this.m_btnSaveGrondplanBitmap.Size = new Size(152, 23);
            this.m_btnSaveGrondplanBitmap.TabIndex = 4;
            this.m_btnSaveGrondplanBitmap.Text = "SS: Save bitmap page 1";
            this.m_btnSaveGrondplanBitmap.UseVisualStyleBackColor = true;
            this.m_btnSaveGrondplanBitmap.Click += this.m_btnSaveGrondplanBitmap_Click;
            // 
            // m_btnCompareLayoutBitmap
            // 
            this.m_btnCompareLayoutBitmap.Location = new Point(161, 27);
            this.m_btnCompareLayoutBitmap.Name = "m_btnCompareLayoutBitmap";
            this.m_btnCompareLayoutBitmap.Size = new Size(152, 23);
            this.m_btnCompareLayoutBitmap.TabIndex = 3;
            this.m_btnCompareLayoutBitmap.Text = "ES: Compare layout bitmap";
            this.m_btnCompareLayoutBitmap.UseVisualStyleBackColor = true;
            this.m_btnCompareLayoutBitmap.Click += this.m_btnCompareLayoutBitmap_Click;
            // 
            // m_btnSaveLayoutBitmap
            // 
            this.m_btnSaveLayoutBitmap.Location = new Point(161, 3);
            this.m_btnSaveLayoutBitmap.Name = "m_btnSaveLayoutBitmap";
            this.m_btnSaveLayoutBitmap.Size = new Size(152, 23);
            this.m_btnSaveLayoutBitmap.TabIndex = 2;
            this.m_btnSaveLayoutBitmap.Text = "ES: Save layout bitmap";
            this.m_btnSaveLayoutBitmap.UseVisualStyleBackColor = true;
            this.m_btnSaveLayoutBitmap.Click += this.m_btnSaveLayoutBitmap_Click;
            // 
            // m_btnCompareLayoutInfo
            // 
            this.m_btnCompareLayoutInfo.Location = new Point(3, 27);
            this.m_btnCompareLayoutInfo.Name = "m_btnCompareLayoutInfo";
            this.m_btnCompareLayoutInfo.Size = new Size(152, 23);
            this.m_btnCompareLayoutInfo.TabIndex = 1;
            this.m_btnCompareLayoutInfo.Text = "ES: Compare layout info";
            this.m_btnCompareLayoutInfo.UseVisualStyleBackColor = true;
            this.m_btnCompareLayoutInfo.Click += this.m_btnCompareLayoutInfo_Click;
            // 
            // m_btnSaveLayoutInfo
            // 
            this.m_btnSaveLayoutInfo.Location = new Point(3, 3);
            this.m_btnSaveLayoutInfo.Name = "m_btnSaveLayoutInfo";
            this.m_btnSaveLayoutInfo.Size = new Size(152, 23);
            this.m_btnSaveLayoutInfo.TabIndex = 0;
            this.m_btnSaveLayoutInfo.Text = "ES: Save layout info";
            this.m_btnSaveLayoutInfo.UseVisualStyleBackColor = true;
            this.m_btnSaveLayoutInfo.Click += this.m_btnSaveLayoutInfo_Click;
            // 
            // m_tabBackup
            // 
            this.m_tabBackup.Controls.Add(this.m_btnBackup);
            this.m_tabBackup.Location = new Point(4, 22);
            this.m_tabBackup.Name = "m_tabBackup";
            this.m_tabBackup.Padding = new Padding(3);
            this.m_tabBackup.Size = new Size(989, 53);
            this.m_tabBackup.TabIndex = 3;
            this.m_tabBackup.Text = "Backup";
            this.m_tabBackup.UseVisualStyleBackColor = true;
            // 
            // m_btnBackup
            // 
            this.m_btnBackup.Location = new Point(6, 3);
            this.m_btnBackup.Name = "m_btnBackup";
            this.m_btnBackup.Size = new Size(75, 23);
            this.m_btnBackup.TabIndex = 0;
            this.m_btnBackup.Text = "Do Backup";
            this.m_btnBackup.UseVisualStyleBackColor = true;
            this.m_btnBackup.Click += this.m_btnBackup_Click;
            // 
            // m_tabImportExport
            // 
            this.m_tabImportExport.Controls.Add(this.m_btnImportCustomNode);
            this.m_tabImportExport.Controls.Add(this.m_btnExportNikoHomeControl);
            this.m_tabImportExport.Controls.Add(this.m_btnImportImage);
            this.m_tabImportExport.Controls.Add(this.m_btnExportImage);
            this.m_tabImportExport.Location = new Point(4, 22);
            this.m_tabImportExport.Name = "m_tabImportExport";
            this.m_tabImportExport.Size = new Size(989, 53);
            this.m_tabImportExport.TabIndex = 4;
            this.m_tabImportExport.Text = "Import/export";
            this.m_tabImportExport.UseVisualStyleBackColor = true;
            // 
            // m_btnImportCustomNode
            // 
            this.m_btnImportCustomNode.Location = new Point(271, 4);
            this.m_btnImportCustomNode.Name = "m_btnImportCustomNode";
            this.m_btnImportCustomNode.Size = new Size(129, 23);
            this.m_btnImportCustomNode.TabIndex = 3;
            this.m_btnImportCustomNode.Text = "Import Custom Node";
            this.m_btnImportCustomNode.UseVisualStyleBackColor = true;
            this.m_btnImportCustomNode.Click += this.m_btnImportCustomNode_Click;
            // 
            // m_btnExportNikoHomeControl
            // 
            this.m_btnExportNikoHomeControl.Location = new Point(172, 3);
            this.m_btnExportNikoHomeControl.Name = "m_btnExportNikoHomeControl";
            this.m_btnExportNikoHomeControl.Size = new Size(93, 23);
            this.m_btnExportNikoHomeControl.TabIndex = 2;
            this.m_btnExportNikoHomeControl.Text = "Export to Niko";
            this.m_btnExportNikoHomeControl.UseVisualStyleBackColor = true;
            this.m_btnExportNikoHomeControl.Click += this.m_btnExportNikoHomeControl_Click;
            // 
            // m_btnImportImage
            // 
            this.m_btnImportImage.Location = new Point(4, 27);
            this.m_btnImportImage.Name = "m_btnImportImage";
            this.m_btnImportImage.Size = new Size(106, 23);
            this.m_btnImportImage.TabIndex = 1;
            this.m_btnImportImage.Text = "Import image";
            this.m_btnImportImage.UseVisualStyleBackColor = true;
            this.m_btnImportImage.Click += this.m_btnImportImage_Click;
            // 
            // m_btnExportImage
            // 
            this.m_btnExportImage.Location = new Point(4, 4);
            this.m_btnExportImage.Name = "m_btnExportImage";
            this.m_btnExportImage.Size = new Size(106, 23);
            this.m_btnExportImage.TabIndex = 0;
            this.m_btnExportImage.Text = "Export image";
            this.m_btnExportImage.UseVisualStyleBackColor = true;
            this.m_btnExportImage.Click += this.m_btnExportImage_Click;
            // 
            // m_tabRotate
            // 
            this.m_tabRotate.Controls.Add(this.m_txtRotateDegrees);
            this.m_tabRotate.Controls.Add(this.m_lblRotateDegrees);
            this.m_tabRotate.Controls.Add(this.m_btnRotate);
            this.m_tabRotate.Location = new Point(4, 22);
            this.m_tabRotate.Name = "m_tabRotate";
            this.m_tabRotate.Padding = new Padding(3);
            this.m_tabRotate.Size = new Size(989, 53);
            this.m_tabRotate.TabIndex = 5;
            this.m_tabRotate.Text = "Rotate";
            this.m_tabRotate.UseVisualStyleBackColor = true;
            // 
            // m_txtRotateDegrees
            // 
            this.m_txtRotateDegrees.Location = new Point(88, 9);
            this.m_txtRotateDegrees.Name = "m_txtRotateDegrees";
            this.m_txtRotateDegrees.Size = new Size(72, 21);
            this.m_txtRotateDegrees.TabIndex = 2;
            this.m_txtRotateDegrees.Text = "30";
            // 
            // m_lblRotateDegrees
            // 
            this.m_lblRotateDegrees.AutoSize = true;
            this.m_lblRotateDegrees.Location = new Point(166, 12);
            this.m_lblRotateDegrees.Name = "m_lblRotateDegrees";
            this.m_lblRotateDegrees.Size = new Size(12, 13);
            this.m_lblRotateDegrees.TabIndex = 1;
            this.m_lblRotateDegrees.Text = "°";
            // 
            // m_btnRotate
            // 
            this.m_btnRotate.Location = new Point(7, 7);
            this.m_btnRotate.Name = "m_btnRotate";
            this.m_btnRotate.Size = new Size(75, 23);
            this.m_btnRotate.TabIndex = 0;
            this.m_btnRotate.Text = "Rotate:";
            this.m_btnRotate.UseVisualStyleBackColor = true;
            this.m_btnRotate.Click += this.m_btnRotate_Click;
            // 
            // m_tabMisc
            // 
            this.m_tabMisc.Controls.Add(this.m_lblEnvironment);
            this.m_tabMisc.Controls.Add(this.m_lblDpiScale);
            this.m_tabMisc.Location = new Point(4, 22);
            this.m_tabMisc.Name = "m_tabMisc";
            this.m_tabMisc.Padding = new Padding(3);
            this.m_tabMisc.Size = new Size(989, 53);
            this.m_tabMisc.TabIndex = 6;
            this.m_tabMisc.Text = "Misc.";
            this.m_tabMisc.UseVisualStyleBackColor = true;
            // 
            // m_lblEnvironment
            // 
            this.m_lblEnvironment.AutoSize = true;
            this.m_lblEnvironment.Location = new Point(9, 34);
            this.m_lblEnvironment.Name = "m_lblEnvironment";
            this.m_lblEnvironment.Size = new Size(86, 13);
            this.m_lblEnvironment.TabIndex = 1;
            this.m_lblEnvironment.Text = "Environment: ---";
            // 
            // m_lblDpiScale
            // 
            this.m_lblDpiScale.AutoSize = true;
            this.m_lblDpiScale.Location = new Point(6, 3);
            this.m_lblDpiScale.Name = "m_lblDpiScale";
            this.m_lblDpiScale.Size = new Size(70, 13);
            this.m_lblDpiScale.TabIndex = 0;
            this.m_lblDpiScale.Text = "DPI scale: ---";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1008, 681);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MinimumSize = new Size(1000, 686);
            this.Name = "MainForm";
            this.Text = "MainForm";
            this.m_tabControl.ResumeLayout(false);
            this.m_tabGegevens.ResumeLayout(false);
            this.m_tabGegevens.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.m_tableLayoutPanel.ResumeLayout(false);
            this.m_tabEendraadschema.ResumeLayout(false);
            this.m_tabGrondplan.ResumeLayout(false);
            this.m_tabBom.ResumeLayout(false);
            this.m_tabPrint.ResumeLayout(false);
            this.m_tabExtra.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)this.m_undoEngineBindingSource).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.m_pnlMain.ResumeLayout(false);
            this.m_pnlDebug.ResumeLayout(false);
            this.m_tabDebug.ResumeLayout(false);
            this.m_tabUndoRedo.ResumeLayout(false);
            this.m_tabUndoRedo.PerformLayout();
            this.m_tabLayout.ResumeLayout(false);
            this.m_tabLayout.PerformLayout();
            this.m_tabBackup.ResumeLayout(false);
            this.m_tabImportExport.ResumeLayout(false);
            this.m_tabRotate.ResumeLayout(false);
            this.m_tabRotate.PerformLayout();
            this.m_tabMisc.ResumeLayout(false);
            this.m_tabMisc.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
