/*
 * Provides a file toolbar: five flat buttons for new, open, save, save as and close sit in one
 * table row, and the last column hosts a WPF news viewer through an ElementHost. Each button click
 * is raised again as the matching public event, with this control as sender, or dropped when no
 * handler is attached. The AuthorizationCenter and Instellingen setters pass their value on to the
 * news viewer, which is created in InitializeComponent and so exists before either can be set.
 */
using Valdator.Ixdevik.Properties;
using Valdator.Globalization;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace Valdator.Ixdevik.WinForms
{
    public class FileController : UserControl, IHasToolTip
    {
        public event EventHandler New;

        public event EventHandler Open;

        public event EventHandler Save;

        public event EventHandler SaveAs;

        public event EventHandler Close;

        public event EventHandler Export;

        private Authorization.AuthorizationCenter m_authorizationCenter;

        private IContainer components;
        private Button m_btnNew;
        private Button m_btnOpen;
        private Button m_btnSave;
        private Button m_btnSaveAs;
        private Button m_btnClose;
        private ToolTip m_toolTip;
        private Panel m_pnlSeparator;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        private ElementHost elementHost1;
        private Editors.NieuwsViewer m_nieuwsViewer;

        public FileController()
        {
            // Must run first, because it creates the buttons whose images are replaced below.
            InitializeComponent();

            // Pas het formaat van de pictogrammen aan dit form aan.
            m_btnNew.Image = Utilities.GetScaledImage(Resources._new);
            m_btnOpen.Image = Utilities.GetScaledImage(Resources.open);
            m_btnSave.Image = Utilities.GetScaledImage(Resources.save);
            m_btnSaveAs.Image = Utilities.GetScaledImage(Resources.save_as);
            m_btnClose.Image = Utilities.GetScaledImage(Resources.exit);
        }

        public Authorization.AuthorizationCenter AuthorizationCenter
        {
            get { return m_authorizationCenter; }
            set
            {
                // The getter only returns the stored field, so the viewer receives the value here
                // and never on read.
                m_authorizationCenter = value;
                this.m_nieuwsViewer.AuthorizationCenter = m_authorizationCenter;
            }
        }

        Model.Instellingen m_instellingen;
        public Model.Instellingen Instellingen
        {
            get => m_instellingen;
            set
            {
                m_instellingen = value;
                this.m_nieuwsViewer.Instellingen = m_instellingen;
            }
        }

        private void m_btnNew_Click(object sender, EventArgs e)
        {
            // An event with no subscribers is null, so raising it without this check would throw.
            if (New == null)
                return;

            New(this, EventArgs.Empty);
        }

        private void m_btnOpen_Click(object sender, EventArgs e)
        {
            if (Open == null)
                return;

            Open(this, EventArgs.Empty);
        }

        private void m_btnSave_Click(object sender, EventArgs e)
        {
            if (Save == null)
                return;

            Save(this, EventArgs.Empty);
        }

        private void m_btnSaveAs_Click(object sender, EventArgs e)
        {
            if (SaveAs == null)
                return;

            SaveAs(this, EventArgs.Empty);
        }

        private void m_btnClose_Click(object sender, EventArgs e)
        {
            if (Close == null)
                return;

            Close(this, EventArgs.Empty);
        }

        private void m_btnExport_Click(object sender, EventArgs e)
        {
            if (Export == null)
                return;

            Export(this, EventArgs.Empty);
        }

        /// <summary>
        /// Exposes the tooltip component that holds each button's hint text, as IHasToolTip
        /// requires.
        /// </summary>
        public ToolTip ToolTip => m_toolTip;

        protected override void Dispose(bool disposing)
        {
            // components owns the ToolTip; the buttons and panels are released by the base class
            // through Controls.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns 0 to 6 size to their content, with the buttons and two 3-pixel separators at
        /// columns 2 and 5. Column 7 takes the remaining 100 percent of the width for the news
        /// viewer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.m_btnNew = new Button();
            this.m_btnOpen = new Button();
            this.m_btnSave = new Button();
            this.m_btnSaveAs = new Button();
            this.m_btnClose = new Button();
            this.m_toolTip = new ToolTip(this.components);
            this.m_pnlSeparator = new Panel();
            this.panel1 = new Panel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.elementHost1 = new ElementHost();
            this.m_nieuwsViewer = new Editors.NieuwsViewer();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            // m_btnNew
            //
            this.m_btnNew.BackColor = Color.White;
            this.m_btnNew.FlatAppearance.BorderColor = Color.DimGray;
            this.m_btnNew.FlatAppearance.MouseDownBackColor = Color.WhiteSmoke;
            this.m_btnNew.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
            this.m_btnNew.FlatStyle = FlatStyle.Flat;
            this.m_btnNew.ForeColor = Color.FromArgb(0, 1, 62);
            this.m_btnNew.ImageAlign = ContentAlignment.TopCenter;
            this.m_btnNew.Location = new Point(1, 1);
            this.m_btnNew.Margin = new Padding(1);
            this.m_btnNew.Name = "m_btnNew";
            this.m_btnNew.Size = new Size(76, 60);
            this.m_btnNew.TabIndex = 1;
            this.m_btnNew.Text = "Nieuw";
            this.m_btnNew.TextAlign = ContentAlignment.BottomCenter;
            this.m_toolTip.SetToolTip(this.m_btnNew, "Een nieuw, leeg document aanmaken");
            this.m_btnNew.UseVisualStyleBackColor = false;
            this.m_btnNew.Click += new EventHandler(this.m_btnNew_Click);
            //
            // m_btnOpen
            //
            this.m_btnOpen.BackColor = Color.White;
            this.m_btnOpen.FlatAppearance.BorderColor = Color.DimGray;
            this.m_btnOpen.FlatAppearance.MouseDownBackColor = Color.WhiteSmoke;
            this.m_btnOpen.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
            this.m_btnOpen.FlatStyle = FlatStyle.Flat;
            this.m_btnOpen.ForeColor = Color.FromArgb(0, 1, 62);
            this.m_btnOpen.ImageAlign = ContentAlignment.TopCenter;
            this.m_btnOpen.Location = new Point(79, 1);
            this.m_btnOpen.Margin = new Padding(1);
            this.m_btnOpen.Name = "m_btnOpen";
            this.m_btnOpen.Size = new Size(76, 60);
            this.m_btnOpen.TabIndex = 2;
            this.m_btnOpen.Text = "Openen";
            this.m_btnOpen.TextAlign = ContentAlignment.BottomCenter;
            this.m_toolTip.SetToolTip(this.m_btnOpen, "Een bestaand document openen");
            this.m_btnOpen.UseVisualStyleBackColor = false;
            this.m_btnOpen.Click += new EventHandler(this.m_btnOpen_Click);
            //
            // m_btnSave
            //
            this.m_btnSave.BackColor = Color.White;
            this.m_btnSave.FlatAppearance.BorderColor = Color.DimGray;
            this.m_btnSave.FlatAppearance.MouseDownBackColor = Color.WhiteSmoke;
            this.m_btnSave.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
            this.m_btnSave.FlatStyle = FlatStyle.Flat;
            this.m_btnSave.ForeColor = Color.FromArgb(0, 1, 62);
            this.m_btnSave.ImageAlign = ContentAlignment.TopCenter;
            this.m_btnSave.Location = new Point(168, 1);
            this.m_btnSave.Margin = new Padding(1);
            this.m_btnSave.Name = "m_btnSave";
            this.m_btnSave.Size = new Size(76, 60);
            this.m_btnSave.TabIndex = 3;
            this.m_btnSave.Text = "Opslaan";
            this.m_btnSave.TextAlign = ContentAlignment.BottomCenter;
            this.m_toolTip.SetToolTip(this.m_btnSave, "Het huidige document opslaan");
            this.m_btnSave.UseVisualStyleBackColor = false;
            this.m_btnSave.Click += new EventHandler(this.m_btnSave_Click);
            //
            // m_btnSaveAs
            //
            this.m_btnSaveAs.BackColor = Color.White;
            this.m_btnSaveAs.FlatAppearance.BorderColor = Color.DimGray;
            this.m_btnSaveAs.FlatAppearance.MouseDownBackColor = Color.WhiteSmoke;
            this.m_btnSaveAs.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
            this.m_btnSaveAs.FlatStyle = FlatStyle.Flat;
            this.m_btnSaveAs.ForeColor = Color.FromArgb(0, 1, 62);
            this.m_btnSaveAs.ImageAlign = ContentAlignment.TopCenter;
            this.m_btnSaveAs.Location = new Point(246, 1);
            this.m_btnSaveAs.Margin = new Padding(1);
            this.m_btnSaveAs.Name = "m_btnSaveAs";
            this.m_btnSaveAs.Size = new Size(76, 60);
            this.m_btnSaveAs.TabIndex = 4;
            this.m_btnSaveAs.Text = "Opslaan als";
            this.m_btnSaveAs.TextAlign = ContentAlignment.BottomCenter;
            this.m_toolTip.SetToolTip(this.m_btnSaveAs, "Het huidige document opslaan met een andere naam");
            this.m_btnSaveAs.UseVisualStyleBackColor = false;
            this.m_btnSaveAs.Click += new EventHandler(this.m_btnSaveAs_Click);
            //
            // m_btnClose
            //
            this.m_btnClose.BackColor = Color.White;
            this.m_btnClose.FlatAppearance.BorderColor = Color.DimGray;
            this.m_btnClose.FlatAppearance.MouseDownBackColor = Color.WhiteSmoke;
            this.m_btnClose.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
            this.m_btnClose.FlatStyle = FlatStyle.Flat;
            this.m_btnClose.ForeColor = Color.FromArgb(0, 1, 62);
            this.m_btnClose.ImageAlign = ContentAlignment.TopCenter;
            this.m_btnClose.Location = new Point(331, 1);
            this.m_btnClose.Margin = new Padding(1);
            this.m_btnClose.Name = "m_btnClose";
            this.m_btnClose.Size = new Size(76, 60);
            this.m_btnClose.TabIndex = 5;
            this.m_btnClose.Text = "Afsluiten";
            this.m_btnClose.TextAlign = ContentAlignment.BottomCenter;
            this.m_toolTip.SetToolTip(this.m_btnClose, "Het programma afsluiten");
            this.m_btnClose.UseVisualStyleBackColor = false;
            this.m_btnClose.Click += new EventHandler(this.m_btnClose_Click);
            //
            // m_pnlSeparator
            //
            this.m_pnlSeparator.BackColor = Color.Gainsboro;
            this.m_pnlSeparator.Location = new Point(160, 1);
            this.m_pnlSeparator.Margin = new Padding(4, 1, 4, 1);
            this.m_pnlSeparator.Name = "m_pnlSeparator";
            this.m_pnlSeparator.Size = new Size(3, 60);
            this.m_pnlSeparator.TabIndex = 20;
            //
            // panel1
            //
            this.panel1.BackColor = Color.Gainsboro;
            this.panel1.Location = new Point(325, 1);
            this.panel1.Margin = new Padding(2, 1, 2, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(3, 60);
            this.panel1.TabIndex = 20;
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.m_btnNew, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.m_btnClose, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.m_btnOpen, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.m_pnlSeparator, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.m_btnSaveAs, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.m_btnSave, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.elementHost1, 7, 0);
            this.tableLayoutPanel1.Location = new Point(2, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(823, 63);
            this.tableLayoutPanel1.TabIndex = 21;
            //
            // elementHost1
            //
            this.elementHost1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.elementHost1.Cursor = Cursors.Default;
            this.elementHost1.Location = new Point(466, 1);
            this.elementHost1.Margin = new Padding(1);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new Size(356, 60);
            this.elementHost1.TabIndex = 21;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.m_nieuwsViewer;
            //
            // FileController
            //
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FileController";
            this.Size = new Size(828, 69);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
