/*
 * A dialog for setting how an embedded file is imported: which layout to show, which layers are
 * enabled, an optional single color for everything, a zoom level and a selection rectangle over a
 * preview. Edits go straight into the live file, which raises BitmapsDirty. The handler builds a
 * copy on the UI thread and posts it to one long-running BackgroundWorker loop through a slot
 * guarded by a lock and a ManualResetEvent. The worker renders the copy and sends it back through
 * ProgressChanged, where it is merged into the live file and the preview is refreshed.
 * CloseDisabled and ResourceStore are read in OnLoad, and EmbeddedFile is set after construction.
 */
using Valdator.Ixdevik.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using Valdator.Win32;
using Valdator.Globalization;
using Valdator.Ixdevik.RenderTargets;

namespace Valdator.Ixdevik.WinForms
{
    public class EmbeddedFileDetailsForm : Form
    {
        /// <summary>
        /// These are the Win32 system menu command for Close and the flag that grays a menu item.
        /// OnLoad passes both to EnableMenuItem.
        /// </summary>
        private const int SC_CLOSE = 0xF060;
        private const int MF_GRAYED = 0x1;

        /// <summary>
        /// This is the live file that the controls edit and that each rendered copy is merged into.
        /// It is null until EmbeddedFile is set and again after Dispose.
        /// </summary>
        EmbeddedFile m_embeddedFile;
        bool m_closeDisabled;
        /// <summary>
        /// This is the single pending-request slot shared with the worker and guarded by m_lock. A
        /// new post overwrites an untaken copy, so at most one waits. Null means nothing is
        /// pending, and a worker that wakes to find null stops.
        /// </summary>
        EmbeddedFile m_embeddedFileBackgroundProcessingIn;
        /// <summary>
        /// The worker thread writes this flag, and ProgressChanged reads it on the UI thread to
        /// decide whether OK is enabled and the busy indicators are shown.
        /// </summary>
        bool m_working;
        object m_lock = new object();
        /// <summary>
        /// The event starts unsignaled, so the worker blocks right away. It stays signaled until
        /// the worker resets it, so a post made while a render runs is still seen at the next wait.
        /// </summary>
        ManualResetEvent m_workToDo = new ManualResetEvent(false);
        ResourceStore m_resourceStore;
        /// <summary>
        /// When true, the saved selection is not restored on assignment, and OK always stores the
        /// current selection.
        /// </summary>
        bool m_initialImport;

        private IContainer components;
        private EmbeddedFileRenderTarget m_embeddedFileRenderTarget;
        private FlowLayoutPanel m_flowPnlLayers;
        private BackgroundWorker m_backgroundWorker;
        private ComboBox m_comboLayouts;
        private CheckBox m_chkUniformColor;
        private ColorDialog m_colorDialog;
        private Label m_lblEmbeddedFileLayout;
        private Label m_lblEmbeddedFileLayers;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel m_pnlColor;
        private TableLayoutPanel tableLayoutPanel2;
        private Button m_btnOK;
        private Button m_btnDwgChooseColor;
        private Panel panel2;
        private Panel m_pnlSepTaal;
        private TableLayoutPanel tableLayoutPanel3;
        private Label m_lblEmbeddedFileSelection;
        private ProgressBar m_progressBar;
        private Label m_lblEmbeddedFileProgress;
        private Panel panel1;
        private PictureBox m_pctZoomBig;
        private PictureBox m_pctZoomSmall;
        private TrackBar m_trackZoom;
        
        public EmbeddedFileDetailsForm(bool initialImport)
        {
            InitializeComponent();            
            m_comboLayouts.SelectedValueChanged += new EventHandler(m_comboLayouts_SelectedValueChanged);
            m_pctZoomBig.BackgroundImage = Utilities.GetScaledImage( Properties.Resources.zoom_plus );
            m_pctZoomSmall.BackgroundImage = Utilities.GetScaledImage( Properties.Resources.zoom_minus );
            // The EmbeddedFile setter reads this flag, so the form must be constructed before the
            // file is assigned.
            m_initialImport = initialImport;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (m_embeddedFile != null)
                {
                    // Removing the handler stops a file that outlives the form from reaching this
                    // form through its event and posting more renders.
                    m_embeddedFile.BitmapsDirty -= new EventHandler(m_embeddedFile_BitmapsDirty);
                    m_embeddedFile = null;
                }
                if (m_backgroundWorker != null)
                {
                    m_backgroundWorker.DoWork -= new DoWorkEventHandler(m_backgroundWorker_DoWork);
                    m_backgroundWorker.ProgressChanged -= new ProgressChangedEventHandler(m_backgroundWorker_ProgressChanged);
                    // Clearing the pending request before setting the event makes the worker wake,
                    // find null and leave its loop.
                    m_embeddedFileBackgroundProcessingIn = null;
                    m_workToDo.Set();
                    m_backgroundWorker = null;
                }
            }
            base.Dispose(disposing);
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);            
            // Without a ResourceStore, the designer's text and caption stay and the layer list
            // gets no context menu.
            if (m_resourceStore != null)
            {
                m_resourceStore.Translate(this);
                // The caption is assigned after Translate, so this value is the one that remains.
                this.Text = m_resourceStore.GetSafeFormat("Text.CaptionImportEmbeddedFile");
            }
            // The worker starts idle and waits for the first BitmapsDirty request.
            m_backgroundWorker.RunWorkerAsync();

            if (m_resourceStore != null)
            {
                var menu = new System.Windows.Forms.ContextMenuStrip();
                menu.Items.Add(m_resourceStore.GetSafe("Text.EnableAllLayers"), null, new System.EventHandler(this.SelectAllLayers));
                menu.Items.Add(m_resourceStore.GetSafe("Text.DisableAllLayers"), null, new System.EventHandler(this.UnselectAllLayers));
                m_flowPnlLayers.ContextMenuStrip = menu;
            }

            // CloseDisabled must be set before the form loads. Graying the system menu entry
            // disables the title bar close button.
            if (m_closeDisabled)
            {
                // Passing false to GetSystemMenu returns the window's current system menu, not a
                // reset copy. Reading Handle creates the window handle if it does not exist yet.
                var menu2 = NativeMethods.GetSystemMenu(this.Handle, false);
                NativeMethods.EnableMenuItem(menu2, SC_CLOSE, MF_GRAYED);
            }            
        }

        /// <summary>
        /// KeyPreview is on, so Ctrl+A reaches the form even when a child control has focus.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Select all with ctrl+a
            if (e.Control && e.KeyCode == Keys.A)
            {
                m_embeddedFileRenderTarget.SelectAll();
                // Marking the key handled in the form's preview stops Ctrl+A from also reaching
                // the focused control, for example as a select-all inside the combo box.
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// The old file is unsubscribed before the swap so that its bitmap changes no longer reach
        /// this form. The new file is subscribed only after the controls are rebuilt, so that the
        /// rebuild itself does not queue a render.
        /// </summary>
        public EmbeddedFile EmbeddedFile
        {
            get { return m_embeddedFile; }
            set
            {
                if (m_embeddedFile != null)
                {
                    m_embeddedFile.BitmapsDirty -= new EventHandler(m_embeddedFile_BitmapsDirty);
                }
                m_embeddedFile = value;
                // The preview and the form share the same instance, so edits made here show up in
                // what the render target draws.
                m_embeddedFileRenderTarget.EmbeddedFile = m_embeddedFile;                
                // Only when editing an existing import is the saved selection restored. It is
                // restored before InitializeZoom so that the zoom starts from it.
                if (!m_initialImport)
                {
                    RectangleF? rect = m_embeddedFile.GetSelection_BitmapFullSpace();                
                    if (rect.HasValue)
                    {
                        m_embeddedFileRenderTarget.SelectedArea = rect.Value;
                    }
                }
                m_embeddedFileRenderTarget.InitializeZoom();
                InitializeControls();
                if (m_embeddedFile != null)
                {
                    m_embeddedFile.BitmapsDirty += new EventHandler(m_embeddedFile_BitmapsDirty);
                }
            }
        }

        public bool CloseDisabled
        {
            get { return m_closeDisabled; }
            set { m_closeDisabled = value; }
        }

        public ResourceStore ResourceStore
        {
            get { return m_resourceStore; }
            set { m_resourceStore = value; }
        }

        /// <summary>
        /// The bitmaps are rebuilt on a fresh copy prepared on the UI thread, so the user can keep
        /// editing while it renders. Posting replaces any request not yet taken, so rapid changes
        /// collapse into one render of the latest state. OK stays disabled until a render
        /// completes.
        /// </summary>
        void m_embeddedFile_BitmapsDirty(object sender, EventArgs e)
        {            
            // OK is turned back on only by ProgressChanged, and only when it reads m_working as
            // false.
            m_btnOK.Enabled = false;
            var work = m_embeddedFile.New();
            work.PrepareForBackgroundProcessing( m_embeddedFile );
            lock (m_lock)
            {
                m_embeddedFileBackgroundProcessingIn = work;
                // Setting the event inside the lock pairs with the Reset under the same lock in
                // the worker, so a post cannot fall between the worker's Reset and its take.
                m_workToDo.Set();
            }
        }
        /// <summary>
        /// Rebuilds the layout list and layer rows from m_embeddedFile. The selection handler is
        /// detached while items and the binding are reset, so that rebuilding does not write a
        /// layout back into the file. On a null file everything stays cleared.
        /// </summary>
        void InitializeControls()
        {            
            m_comboLayouts.Items.Clear();
            // Clearing the bindings drops the binding to the previous file before the items are
            // replaced.
            m_comboLayouts.DataBindings.Clear();
            // The constructor attaches this handler once, and every rebuild removes it and adds it
            // again, so it is never attached twice.
            m_comboLayouts.SelectedValueChanged -= new EventHandler(m_comboLayouts_SelectedValueChanged);
            m_flowPnlLayers.Controls.Clear();

            if (m_embeddedFile == null)
            {
                return;
            }
            foreach (string layoutName in m_embeddedFile.AllLayouts)
            {
                m_comboLayouts.Items.Add(layoutName);
            }           
            m_comboLayouts.SelectedValueChanged += new EventHandler(m_comboLayouts_SelectedValueChanged);
            // The combo's SelectedItem is bound to the file's Layout, and OnPropertyChanged pushes
            // each pick to the file immediately.
            m_comboLayouts.DataBindings.Add("SelectedItem", m_embeddedFile, "Layout", false, DataSourceUpdateMode.OnPropertyChanged);                            
            {
                // The flag starts true, so three layers get WhiteSmoke, Gainsboro and WhiteSmoke
                // in that order.
                bool showAsDark = true;
                foreach (EmbeddedFileLayer layer in m_embeddedFile.AllLayers)
                {
                    EmbeddedFileLayerControl control = new EmbeddedFileLayerControl();
                    control.LayerColor = layer.Color;
                    control.LayerEnabled = layer.Enabled;
                    control.LayerName = layer.Name;
                    // Rows alternate between two shades to make long layer lists easier to scan.
                    control.BackColor = (showAsDark ? Color.WhiteSmoke : Color.Gainsboro);
                    control.Width = m_flowPnlLayers.ClientSize.Width;
                    // The handler finds the layer in DisabledLayers by LayerName, so the row's
                    // name is the only link back to the file.
                    control.LayerEnabledChanged += new EventHandler(control_LayerEnabledChanged);
                    m_flowPnlLayers.Controls.Add(control);
                    showAsDark = !showAsDark;
                }
            }
            // Setting Checked can raise m_chkUniformColor_CheckedChanged. That handler writes back
            // the color just placed in the panel, or null, so the file keeps the value it already
            // had. The setter subscribes to BitmapsDirty only after this method runs.
            if (m_embeddedFile.UniformColor.HasValue)
            {
                m_pnlColor.BackColor = m_embeddedFile.UniformColor.Value;
                m_pnlColor.Enabled = true;
                m_chkUniformColor.Checked = true;
                m_btnDwgChooseColor.Enabled = true;
            }
            else
            {
                m_pnlColor.BackColor = Color.Gray;
                m_pnlColor.Enabled = false;
                m_chkUniformColor.Checked = false;
                m_btnDwgChooseColor.Enabled = false;
            }
        }

        void m_comboLayouts_SelectedValueChanged(object sender, EventArgs e)
        {
            if (m_embeddedFile == null)
            {
                return;
            }
            // If nothing is selected, the cast gives null, and that null is assigned to Layout.
            m_embeddedFile.Layout = m_comboLayouts.SelectedItem as string;
        }

        void control_LayerEnabledChanged(object sender, EventArgs e)
        {
            // The sender is the row whose checkbox changed. Any other sender is ignored.
            EmbeddedFileLayerControl control = sender as EmbeddedFileLayerControl;
            if (control == null)
                return;
            if (m_embeddedFile == null)
            {
                return;
            }
            // The Contains checks keep DisabledLayers free of duplicates and make repeated toggles
            // harmless.
            if (control.LayerEnabled)
            {
                if (m_embeddedFile.DisabledLayers.Contains(control.LayerName))
                    m_embeddedFile.DisabledLayers.Remove(control.LayerName);
            }
            else
            {
                if (!m_embeddedFile.DisabledLayers.Contains(control.LayerName))
                    m_embeddedFile.DisabledLayers.Add(control.LayerName);
            }
        }

        /// <summary>
        /// Progress 50 only updates the busy indicators. Progress 100 merges the rendered copy and
        /// reclips the selection to the new bitmaps. Results arriving while the form is hidden or
        /// has no file are dropped, and the indicators are then left as they were.
        /// </summary>
        void m_backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (m_embeddedFile == null)
            {
                return;
            }
            if (!this.Visible)
            {
                return;
            }
            if (e.ProgressPercentage == 100)
            {
                // UserState is the copy that DoWork passed to ReportProgress(100, work). It has
                // been rendered and is no longer touched by the worker.
                var result = (EmbeddedFile)e.UserState;
                m_embeddedFile.Fill(result);
                m_embeddedFileRenderTarget.ClipSelection();
                m_embeddedFileRenderTarget.Refresh();
            }
            // Reports are posted to the UI thread, so this reads m_working as it is when the
            // handler runs, not when the report was made. If a render finishes before its 50
            // report is handled, the busy indicators never appear.
            m_btnOK.Enabled = !m_working;
            m_progressBar.Visible = m_working;
            m_lblEmbeddedFileProgress.Visible = m_working;
            m_btnOK.Cursor = (m_working ? Cursors.WaitCursor : Cursors.Default);
        }

        /// <summary>
        /// Worker loop. It sleeps until a request is posted and exits when it wakes to find no
        /// pending request, which is how Dispose stops it. Each pass renders only the newest copy;
        /// older requests replaced in the meantime are never rendered.
        /// </summary>
        void m_backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                // The wait is infinite because the -1 timeout means no timeout. Only a post or
                // Dispose wakes the worker.
                m_workToDo.WaitOne(-1, false);
                EmbeddedFile work;
                // The reset and the take happen under the same lock as the post in
                // m_embeddedFile_BitmapsDirty. A request posted after this block sets the event
                // again, so it is picked up on the next pass rather than lost.
                lock (m_lock)
                {
                    m_workToDo.Reset();
                    work = m_embeddedFileBackgroundProcessingIn;
                    m_embeddedFileBackgroundProcessingIn = null;
                }
                if (work == null)
                {
                    break;
                }
                // The flag is raised before the 50 report, so that report can show the busy state
                // and keep OK disabled.
                m_working = true;
                m_backgroundWorker.ReportProgress(50);
                try
                {
                    // CreateBitmaps runs on the worker thread against the copy only, while the
                    // user keeps editing the live file.
                    work.CreateBitmaps();
                }
                catch (Exception)
                {
                    // A failed render is skipped; the loop keeps waiting for the next request.
                    m_working = false;
                    // This report runs with m_working false. It hides the indicators and
                    // re-enables OK even though nothing was merged, so the preview keeps the last
                    // successful render.
                    m_backgroundWorker.ReportProgress(50);
                    continue;
                }
                // The flag is cleared before the 100 report, so the handler hides the indicators
                // after merging.
                m_working = false;
                // The finished copy travels as UserState, so the handler on the UI thread merges
                // it into m_embeddedFile. The worker thread never touches the live object.
                m_backgroundWorker.ReportProgress(100, work);
            }
        }   

        void m_chkUniformColor_CheckedChanged(object sender, EventArgs e)
        {
            if (m_embeddedFile == null)
            {
                return;
            }
            // Turning the option on takes whatever color the panel shows. If no uniform color was
            // ever set, InitializeControls left it Gray, so the file gets Gray.
            if (m_chkUniformColor.Checked)
            {
                m_embeddedFile.UniformColor = m_pnlColor.BackColor;
                m_pnlColor.Enabled = true;
                m_btnDwgChooseColor.Enabled = true;
            }
            else
            {
                m_embeddedFile.UniformColor = null;
                m_pnlColor.Enabled = false;
                m_btnDwgChooseColor.Enabled = false;
            }
        }

        void m_comboUniformColor_Click(object sender, EventArgs e)
        {
            m_colorDialog.ShowDialog();
        }

        void m_btnOK_Click(object sender, EventArgs e)
        {
            if (m_embeddedFile != null)
            {
                // On the first import the selection is always stored; later it is stored only if
                // the user moved it, so an untouched selection is kept as saved.
                if (m_initialImport || m_embeddedFileRenderTarget.SelectedAreaHasChanged)
                {
                    RectangleF rect = m_embeddedFileRenderTarget.SelectedArea;
                    // The corners are passed as left, top, right and bottom, not as a size. For
                    // example, a rectangle at (10, 20) that is 30 wide and 40 high is stored as
                    // 10, 20, 40, 60.
                    m_embeddedFile.SetSelection_BitmapFullSpace(rect.Left, rect.Top, rect.Right, rect.Bottom);
                }
            }
            // Setting DialogResult closes the form when it is shown modally. The designer also
            // gives the button DialogResult.OK.
            this.DialogResult = DialogResult.OK;
        }


        void m_btnChooseColor_Click(object sender, EventArgs e)
        {
            if (m_embeddedFile == null)
            {
                return;
            }
            // The dialog opens on the current panel color. If the user cancels, neither the file
            // nor the panel changes.
            m_colorDialog.Color = m_pnlColor.BackColor;
            if (m_colorDialog.ShowDialog() == DialogResult.OK)
            {                
                // This button is enabled only while the uniform color option is checked, so the
                // file already holds a color here and this replaces it.
                m_embeddedFile.UniformColor = m_colorDialog.Color;
                m_pnlColor.BackColor = m_colorDialog.Color;                
            }
        }

        private void SelectAllLayers(object sender, EventArgs e)
        {
            SetAllLayers(true);
        }

        private void UnselectAllLayers(object sender, EventArgs e)
        {
            SetAllLayers(false);
        }

        /// <summary>
        /// Only rows of type EmbeddedFileLayerControl are changed. Each change goes through that
        /// row's own event, so the file is updated one layer at a time.
        /// </summary>
        private void SetAllLayers(bool state)
        {
            // Setting LayerEnabled on each row raises its LayerEnabledChanged event, which updates
            // DisabledLayers in the file.
            foreach (object control in m_flowPnlLayers.Controls)
            {                
                EmbeddedFileLayerControl equiCtrl = control as EmbeddedFileLayerControl;
                if (equiCtrl != null)
                {
                    equiCtrl.LayerEnabled = state;
                }
            }
        }
        /// <summary>
        /// TrackBar's SmallChange defaults to 1 and the designer does not change it. So from the
        /// default value 8 a click gives 7, and at Minimum 0 the Max keeps the value at 0.
        /// </summary>
        void m_pctZoomSmall_Click(object sender, EventArgs e)
        {
            // The result is clamped to the trackbar range, because assigning a value outside
            // Minimum..Maximum throws.
            m_trackZoom.Value = System.Math.Max(m_trackZoom.Minimum, m_trackZoom.Value - m_trackZoom.SmallChange);
        }

        /// <summary>
        /// Clicking at Maximum 100 computes Min(100, 101), which is 100, so the value stays at the
        /// top.
        /// </summary>
        void m_pctZoomBig_Click(object sender, EventArgs e)
        {
            m_trackZoom.Value = System.Math.Min(m_trackZoom.Maximum, m_trackZoom.Value + m_trackZoom.SmallChange);
        }


        void m_trackZoom_ValueChanged(object sender, EventArgs e)
        {
            SetRenderScale();
        }

        /// <summary>
        /// The trackbar value is converted to a scale factor before it reaches the render target,
        /// so the render target never sees trackbar units.
        /// </summary>
        void SetRenderScale()
        {
            float scale = TrackerToRenderScale(m_trackZoom.Value);
            m_embeddedFileRenderTarget.SetRenderScale(scale, true);
        }

        /// <summary>
        /// Maps the trackbar range 0..100 onto a render scale of 0.10..10.0. The designer default
        /// of 8 gives 0.10 + 8 * 0.099 = 0.892, and 100 gives 10.0.
        /// </summary>
        float TrackerToRenderScale(int trackerValue)
        {
            // Each trackbar step adds 0.099 to the scale, so the midpoint 50 gives 0.10 + 4.95 =
            // 5.05.
            return 0.10f + m_trackZoom.Value * 0.099f;
        }

        /// <summary>
        /// Builds the control tree. The left table holds the layout combo, the layer list and the
        /// uniform color controls, and the right table holds the selection preview and the zoom
        /// controls. This method also wires the worker's DoWork and ProgressChanged handlers, which
        /// Dispose later removes. The trackbar's Value is set before ValueChanged is attached, so
        /// setting that default does not call SetRenderScale.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EmbeddedFileDetailsForm));
            this.m_flowPnlLayers = new FlowLayoutPanel();
            this.m_backgroundWorker = new BackgroundWorker();
            this.m_comboLayouts = new ComboBox();
            this.m_chkUniformColor = new CheckBox();
            this.m_colorDialog = new ColorDialog();
            this.m_lblEmbeddedFileLayout = new Label();
            this.m_lblEmbeddedFileLayers = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.m_pnlColor = new Panel();
            this.m_btnDwgChooseColor = new Button();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.panel2 = new Panel();
            this.m_pnlSepTaal = new Panel();
            this.m_btnOK = new Button();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.m_lblEmbeddedFileSelection = new Label();
            this.m_embeddedFileRenderTarget = new EmbeddedFileRenderTarget();
            this.panel1 = new Panel();
            this.m_pctZoomBig = new PictureBox();
            this.m_pctZoomSmall = new PictureBox();
            this.m_trackZoom = new TrackBar();
            this.m_progressBar = new ProgressBar();
            this.m_lblEmbeddedFileProgress = new Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.m_pctZoomBig)).BeginInit();
            ((ISupportInitialize)(this.m_pctZoomSmall)).BeginInit();
            ((ISupportInitialize)(this.m_trackZoom)).BeginInit();
            this.SuspendLayout();
            // 
            // m_flowPnlLayers
            // 
            this.m_flowPnlLayers.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.m_flowPnlLayers.AutoScroll = true;
            this.m_flowPnlLayers.BorderStyle = BorderStyle.FixedSingle;
            this.m_flowPnlLayers.FlowDirection = FlowDirection.TopDown;
            this.m_flowPnlLayers.Location = new Point(3, 72);
            this.m_flowPnlLayers.Name = "m_flowPnlLayers";
            this.m_flowPnlLayers.Size = new Size(341, 379);
            this.m_flowPnlLayers.TabIndex = 2;
            this.m_flowPnlLayers.WrapContents = false;
            // 
            // m_backgroundWorker
            // 
            this.m_backgroundWorker.WorkerReportsProgress = true;
            this.m_backgroundWorker.DoWork += new DoWorkEventHandler(this.m_backgroundWorker_DoWork);
            this.m_backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(this.m_backgroundWorker_ProgressChanged);
            // 
            // m_comboLayouts
            // 
            this.m_comboLayouts.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.m_comboLayouts.DropDownStyle = ComboBoxStyle.DropDownList;
            this.m_comboLayouts.FormattingEnabled = true;
            this.m_comboLayouts.Location = new Point(3, 16);
            this.m_comboLayouts.Name = "m_comboLayouts";
            this.m_comboLayouts.Size = new Size(341, 21);
            this.m_comboLayouts.TabIndex = 4;
            // 
            // m_chkUniformColor
            // 
            this.m_chkUniformColor.Anchor = AnchorStyles.Left;
            this.m_chkUniformColor.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.m_chkUniformColor, 2);
            this.m_chkUniformColor.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.m_chkUniformColor.Location = new Point(3, 3);
            this.m_chkUniformColor.Name = "m_chkUniformColor";
            this.m_chkUniformColor.Size = new Size(152, 17);
            this.m_chkUniformColor.TabIndex = 5;
            this.m_chkUniformColor.Text = "Alles in dezelfde kleur:";
            this.m_chkUniformColor.UseVisualStyleBackColor = true;
            this.m_chkUniformColor.CheckedChanged += new EventHandler(this.m_chkUniformColor_CheckedChanged);
            // 
            // m_lblEmbeddedFileLayout
            // 
            this.m_lblEmbeddedFileLayout.Anchor = AnchorStyles.Left;
            this.m_lblEmbeddedFileLayout.AutoSize = true;
            this.m_lblEmbeddedFileLayout.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.m_lblEmbeddedFileLayout.Location = new Point(3, 0);
            this.m_lblEmbeddedFileLayout.Name = "m_lblEmbeddedFileLayout";
            this.m_lblEmbeddedFileLayout.Size = new Size(99, 13);
            this.m_lblEmbeddedFileLayout.TabIndex = 7;
            this.m_lblEmbeddedFileLayout.Text = "Pagina / Layout:";
            // 
            // m_lblEmbeddedFileLayers
            // 
            this.m_lblEmbeddedFileLayers.Anchor = AnchorStyles.Left;
            this.m_lblEmbeddedFileLayers.AutoSize = true;
            this.m_lblEmbeddedFileLayers.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.m_lblEmbeddedFileLayers.Location = new Point(3, 52);
            this.m_lblEmbeddedFileLayers.Name = "m_lblEmbeddedFileLayers";
            this.m_lblEmbeddedFileLayers.Size = new Size(44, 13);
            this.m_lblEmbeddedFileLayers.TabIndex = 8;
            this.m_lblEmbeddedFileLayers.Text = "Lagen:";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.m_chkUniformColor, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.m_pnlColor, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.m_btnDwgChooseColor, 1, 1);
            this.tableLayoutPanel1.Location = new Point(3, 466);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(341, 55);
            this.tableLayoutPanel1.TabIndex = 9;
            // 
            // m_pnlColor
            // 
            this.m_pnlColor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.m_pnlColor.BorderStyle = BorderStyle.FixedSingle;
            this.m_pnlColor.Location = new Point(3, 28);
            this.m_pnlColor.Margin = new Padding(3, 5, 3, 5);
            this.m_pnlColor.Name = "m_pnlColor";
            this.m_pnlColor.Size = new Size(197, 22);
            this.m_pnlColor.TabIndex = 7;
            // 
            // m_btnDwgChooseColor
            // 
            this.m_btnDwgChooseColor.Anchor = AnchorStyles.None;
            this.m_btnDwgChooseColor.BackColor = Color.White;
            this.m_btnDwgChooseColor.FlatAppearance.BorderColor = Color.DimGray;
            this.m_btnDwgChooseColor.FlatAppearance.MouseDownBackColor = Color.WhiteSmoke;
            this.m_btnDwgChooseColor.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
            this.m_btnDwgChooseColor.FlatStyle = FlatStyle.Flat;
            this.m_btnDwgChooseColor.ForeColor = Color.Black;
            this.m_btnDwgChooseColor.ImageAlign = ContentAlignment.MiddleLeft;
            this.m_btnDwgChooseColor.Location = new Point(206, 26);
            this.m_btnDwgChooseColor.Name = "m_btnDwgChooseColor";
            this.m_btnDwgChooseColor.Size = new Size(132, 26);
            this.m_btnDwgChooseColor.TabIndex = 11;
            this.m_btnDwgChooseColor.Text = "Kleur Kiezen...";
            this.m_btnDwgChooseColor.UseVisualStyleBackColor = false;
            this.m_btnDwgChooseColor.Click += new EventHandler(this.m_btnChooseColor_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.m_pnlSepTaal, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.m_lblEmbeddedFileLayout, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.m_comboLayouts, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.m_lblEmbeddedFileLayers, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.m_flowPnlLayers, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 0, 6);
            this.tableLayoutPanel2.Location = new Point(12, 12);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 8;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 14F));
            this.tableLayoutPanel2.Size = new Size(347, 538);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // panel2
            // 
            this.panel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel2.BackColor = Color.MidnightBlue;
            this.panel2.Location = new Point(3, 457);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(341, 3);
            this.panel2.TabIndex = 16;
            // 
            // m_pnlSepTaal
            // 
            this.m_pnlSepTaal.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.m_pnlSepTaal.BackColor = Color.MidnightBlue;
            this.m_pnlSepTaal.Location = new Point(3, 43);
            this.m_pnlSepTaal.Name = "m_pnlSepTaal";
            this.m_pnlSepTaal.Size = new Size(341, 3);
            this.m_pnlSepTaal.TabIndex = 15;
            // 
            // m_btnOK
            // 
            this.m_btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.m_btnOK.DialogResult = DialogResult.OK;
            this.m_btnOK.FlatAppearance.MouseDownBackColor = Color.LightSteelBlue;
            this.m_btnOK.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
            this.m_btnOK.FlatStyle = FlatStyle.Flat;
            this.m_btnOK.Location = new Point(921, 521);
            this.m_btnOK.Name = "m_btnOK";
            this.m_btnOK.Size = new Size(75, 32);
            this.m_btnOK.TabIndex = 10;
            this.m_btnOK.Text = "OK";
            this.m_btnOK.UseVisualStyleBackColor = true;
            this.m_btnOK.Click += new EventHandler(this.m_btnOK_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.m_lblEmbeddedFileSelection, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.m_embeddedFileRenderTarget, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel3.Location = new Point(365, 12);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new Size(631, 503);
            this.tableLayoutPanel3.TabIndex = 11;
            // 
            // m_lblEmbeddedFileSelection
            // 
            this.m_lblEmbeddedFileSelection.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.m_lblEmbeddedFileSelection.AutoSize = true;
            this.m_lblEmbeddedFileSelection.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.m_lblEmbeddedFileSelection.Location = new Point(3, 30);
            this.m_lblEmbeddedFileSelection.Margin = new Padding(3, 0, 3, 3);
            this.m_lblEmbeddedFileSelection.Name = "m_lblEmbeddedFileSelection";
            this.m_lblEmbeddedFileSelection.Size = new Size(55, 13);
            this.m_lblEmbeddedFileSelection.TabIndex = 17;
            this.m_lblEmbeddedFileSelection.Text = "Selectie:";
            // 
            // m_embeddedFileRenderTarget
            // 
            this.m_embeddedFileRenderTarget.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.m_embeddedFileRenderTarget.AutoScroll = true;
            this.m_embeddedFileRenderTarget.BorderStyle = BorderStyle.FixedSingle;
            this.tableLayoutPanel3.SetColumnSpan(this.m_embeddedFileRenderTarget, 2);
            this.m_embeddedFileRenderTarget.Location = new Point(3, 49);
            this.m_embeddedFileRenderTarget.Name = "m_embeddedFileRenderTarget";
            this.m_embeddedFileRenderTarget.Size = new Size(625, 451);
            this.m_embeddedFileRenderTarget.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.m_pctZoomBig);
            this.panel1.Controls.Add(this.m_pctZoomSmall);
            this.panel1.Controls.Add(this.m_trackZoom);
            this.panel1.Location = new Point(475, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(153, 40);
            this.panel1.TabIndex = 18;
            // 
            // m_pctZoomBig
            // 
            this.m_pctZoomBig.BackgroundImageLayout = ImageLayout.Center;
            this.m_pctZoomBig.Location = new Point(120, 7);
            this.m_pctZoomBig.Margin = new Padding(0);
            this.m_pctZoomBig.Name = "m_pctZoomBig";
            this.m_pctZoomBig.Size = new Size(32, 32);
            this.m_pctZoomBig.TabIndex = 16;
            this.m_pctZoomBig.TabStop = false;
            this.m_pctZoomBig.Click += new EventHandler(this.m_pctZoomBig_Click);
            // 
            // m_pctZoomSmall
            // 
            this.m_pctZoomSmall.BackgroundImageLayout = ImageLayout.Center;
            this.m_pctZoomSmall.Location = new Point(0, 7);
            this.m_pctZoomSmall.Margin = new Padding(0);
            this.m_pctZoomSmall.Name = "m_pctZoomSmall";
            this.m_pctZoomSmall.Size = new Size(32, 32);
            this.m_pctZoomSmall.TabIndex = 15;
            this.m_pctZoomSmall.TabStop = false;
            this.m_pctZoomSmall.Click += new EventHandler(this.m_pctZoomSmall_Click);
            // 
            // m_trackZoom
            // 
            this.m_trackZoom.Location = new Point(23, 0);
            this.m_trackZoom.Maximum = 100;
            this.m_trackZoom.Name = "m_trackZoom";
            this.m_trackZoom.Size = new Size(103, 45);
            this.m_trackZoom.TabIndex = 14;
            this.m_trackZoom.TickFrequency = 10;
            this.m_trackZoom.TickStyle = TickStyle.Both;
            this.m_trackZoom.Value = 8;
            this.m_trackZoom.ValueChanged += new EventHandler(this.m_trackZoom_ValueChanged);
            // 
            // m_progressBar
            // 
            this.m_progressBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.m_progressBar.Location = new Point(368, 521);
            this.m_progressBar.Name = "m_progressBar";
            this.m_progressBar.Size = new Size(547, 12);
            this.m_progressBar.Style = ProgressBarStyle.Marquee;
            this.m_progressBar.TabIndex = 0;
            this.m_progressBar.Visible = false;
            // 
            // m_lblEmbeddedFileProgress
            // 
            this.m_lblEmbeddedFileProgress.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.m_lblEmbeddedFileProgress.BackColor = Color.Transparent;
            this.m_lblEmbeddedFileProgress.Location = new Point(368, 536);
            this.m_lblEmbeddedFileProgress.Name = "m_lblEmbeddedFileProgress";
            this.m_lblEmbeddedFileProgress.Padding = new Padding(0, 0, 3, 0);
            this.m_lblEmbeddedFileProgress.Size = new Size(547, 17);
            this.m_lblEmbeddedFileProgress.TabIndex = 1;
            this.m_lblEmbeddedFileProgress.Text = "De wijzigingen worden verwerkt";
            this.m_lblEmbeddedFileProgress.TextAlign = ContentAlignment.MiddleRight;
            this.m_lblEmbeddedFileProgress.Visible = false;
            // 
            // EmbeddedFileDetailsForm
            // 
            this.AcceptButton = this.m_btnOK;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(1008, 562);
            this.Controls.Add(this.m_lblEmbeddedFileProgress);
            this.Controls.Add(this.m_progressBar);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.m_btnOK);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(640, 480);
            this.Name = "EmbeddedFileDetailsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "AutoCAD Bestand Importeren - Ixdevik";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.m_pctZoomBig)).EndInit();
            ((ISupportInitialize)(this.m_pctZoomSmall)).EndInit();
            ((ISupportInitialize)(this.m_trackZoom)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
