namespace Valdator.Ixdevik.WinForms
{
    partial class PrintScreen
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_printDocument = new System.Drawing.Printing.PrintDocument();
            this.m_btnPrint = new System.Windows.Forms.Button();
            this.m_pnlSettings = new System.Windows.Forms.Panel();
            this.m_grpInfo = new System.Windows.Forms.GroupBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.m_radioPrintVersieAutomatisch = new System.Windows.Forms.RadioButton();
            this.m_documentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.m_txtVersieAutomatisch = new System.Windows.Forms.TextBox();
            this.m_radioPrintVersieManueel = new System.Windows.Forms.RadioButton();
            this.m_comboStroomtype = new System.Windows.Forms.ComboBox();
            this.m_dateTime = new System.Windows.Forms.DateTimePicker();
            this.m_textVersieManueel = new System.Windows.Forms.TextBox();
            this.m_txtExtraInfo = new System.Windows.Forms.TextBox();
            this.m_chkPrintDatum = new System.Windows.Forms.CheckBox();
            this.m_chkPrintStroomtype = new System.Windows.Forms.CheckBox();
            this.m_grpHandtekening = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.m_pnlSeparator = new System.Windows.Forms.Panel();
            this.m_pctHandtekeningInstallateur = new System.Windows.Forms.PictureBox();
            this.m_pctHandtekeningEigenaar = new System.Windows.Forms.PictureBox();
            this.m_btnHandtekeningInstallateurClear = new System.Windows.Forms.Button();
            this.m_bntHandtekeningEigenaarClear = new System.Windows.Forms.Button();
            this.m_btnHandtekeningInstallateur = new System.Windows.Forms.Button();
            this.m_btnHandtekeningEigenaar = new System.Windows.Forms.Button();
            this.m_lblHandtekeningInstallateur = new System.Windows.Forms.Label();
            this.m_lblHandtekeningEigenaar = new System.Windows.Forms.Label();
            this.m_grpOpties = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.m_radEendraadschemaPaginaManueel = new System.Windows.Forms.RadioButton();
            this.m_radEendraadschemaPaginaAuto = new System.Windows.Forms.RadioButton();
            this.m_chkPrintEendraadschema = new System.Windows.Forms.CheckBox();
            this.m_chkPrintSituatieschema = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.m_chkPrintLijstKringen = new System.Windows.Forms.CheckBox();
            this.m_radioLijstKringenSorteerMethodeAlfabetisch = new System.Windows.Forms.RadioButton();
            this.m_radioLijstKringenSorteerMethodeVolgordeSchema = new System.Windows.Forms.RadioButton();
            this.m_chkPrintBom = new System.Windows.Forms.CheckBox();
            this.m_grpPaperFormat = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.m_radioA4 = new System.Windows.Forms.RadioButton();
            this.m_radioA0 = new System.Windows.Forms.RadioButton();
            this.m_radioA3 = new System.Windows.Forms.RadioButton();
            this.m_radioA1 = new System.Windows.Forms.RadioButton();
            this.m_radioA2 = new System.Windows.Forms.RadioButton();
            this.m_preview = new HandtekeningPreviewControl();
            this.m_btnPrintPreview = new System.Windows.Forms.Button();
            System.Windows.Forms.Label m_lblExtraInfo = new System.Windows.Forms.Label();
            this.m_pnlSettings.SuspendLayout();
            this.m_grpInfo.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_documentBindingSource)).BeginInit();
            this.m_grpHandtekening.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pctHandtekeningInstallateur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pctHandtekeningEigenaar)).BeginInit();
            this.m_grpOpties.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.m_grpPaperFormat.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_lblExtraInfo
            // 
            m_lblExtraInfo.AutoSize = true;
            m_lblExtraInfo.Location = new System.Drawing.Point(3, 133);
            m_lblExtraInfo.Name = "m_lblExtraInfo";
            m_lblExtraInfo.Size = new System.Drawing.Size(72, 17);
            m_lblExtraInfo.TabIndex = 5;
            m_lblExtraInfo.Text = "Extra info:";
            // 
            // m_btnPrint
            // 
            this.m_btnPrint.BackColor = System.Drawing.Color.White;
            this.m_btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.m_btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.m_btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.m_btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_btnPrint.ForeColor = System.Drawing.Color.DimGray;
            this.m_btnPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_btnPrint.Location = new System.Drawing.Point(3, 3);
            this.m_btnPrint.Name = "m_btnPrint";
            this.m_btnPrint.Size = new System.Drawing.Size(72, 60);
            this.m_btnPrint.TabIndex = 3;
            this.m_btnPrint.Text = "Afdrukken";
            this.m_btnPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m_btnPrint.UseVisualStyleBackColor = false;
            this.m_btnPrint.Click += new System.EventHandler(this.m_btnPrint_Click);
            // 
            // m_pnlSettings
            // 
            this.m_pnlSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_pnlSettings.BackColor = System.Drawing.Color.WhiteSmoke;
            this.m_pnlSettings.Controls.Add(this.m_grpInfo);
            this.m_pnlSettings.Controls.Add(this.m_grpHandtekening);
            this.m_pnlSettings.Controls.Add(this.m_grpOpties);
            this.m_pnlSettings.Controls.Add(this.m_grpPaperFormat);
            this.m_pnlSettings.Controls.Add(this.m_preview);
            this.m_pnlSettings.Location = new System.Drawing.Point(0, 66);
            this.m_pnlSettings.Margin = new System.Windows.Forms.Padding(0);
            this.m_pnlSettings.Name = "m_pnlSettings";
            this.m_pnlSettings.Size = new System.Drawing.Size(977, 540);
            this.m_pnlSettings.TabIndex = 0;
            // 
            // m_grpInfo
            // 
            this.m_grpInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_grpInfo.Controls.Add(this.panel7);
            this.m_grpInfo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.m_grpInfo.Location = new System.Drawing.Point(615, 61);
            this.m_grpInfo.Name = "m_grpInfo";
            this.m_grpInfo.Size = new System.Drawing.Size(359, 269);
            this.m_grpInfo.TabIndex = 4;
            this.m_grpInfo.TabStop = false;
            this.m_grpInfo.Text = "Info";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Controls.Add(this.panel6);
            this.panel7.Controls.Add(this.m_radioPrintVersieAutomatisch);
            this.panel7.Controls.Add(this.m_txtVersieAutomatisch);
            this.panel7.Controls.Add(this.m_radioPrintVersieManueel);
            this.panel7.Controls.Add(this.m_comboStroomtype);
            this.panel7.Controls.Add(this.m_dateTime);
            this.panel7.Controls.Add(m_lblExtraInfo);
            this.panel7.Controls.Add(this.m_textVersieManueel);
            this.panel7.Controls.Add(this.m_txtExtraInfo);
            this.panel7.Controls.Add(this.m_chkPrintDatum);
            this.panel7.Controls.Add(this.m_chkPrintStroomtype);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.panel7.Location = new System.Drawing.Point(3, 22);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(353, 244);
            this.panel7.TabIndex = 0;
            // 
            // panel8
            // 
            this.panel8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel8.BackColor = System.Drawing.Color.Gainsboro;
            this.panel8.Location = new System.Drawing.Point(3, 120);
            this.panel8.Margin = new System.Windows.Forms.Padding(4);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(341, 0);
            this.panel8.TabIndex = 24;
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.BackColor = System.Drawing.Color.Gainsboro;
            this.panel6.Location = new System.Drawing.Point(3, 56);
            this.panel6.Margin = new System.Windows.Forms.Padding(4);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(341, 3);
            this.panel6.TabIndex = 23;
            // 
            // m_radioPrintVersieAutomatisch
            // 
            this.m_radioPrintVersieAutomatisch.AutoSize = true;
            this.m_radioPrintVersieAutomatisch.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.m_documentBindingSource, "PrintVersie", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_radioPrintVersieAutomatisch.Location = new System.Drawing.Point(3, 93);
            this.m_radioPrintVersieAutomatisch.Name = "m_radioPrintVersieAutomatisch";
            this.m_radioPrintVersieAutomatisch.Size = new System.Drawing.Size(156, 21);
            this.m_radioPrintVersieAutomatisch.TabIndex = 28;
            this.m_radioPrintVersieAutomatisch.Text = "Automatische versie:";
            this.m_radioPrintVersieAutomatisch.UseVisualStyleBackColor = true;
            // 
            // m_documentBindingSource
            // 
            this.m_documentBindingSource.DataSource = typeof(Valdator.Ixdevik.Model.Document);
            this.m_documentBindingSource.CurrentItemChanged += new System.EventHandler(this.m_documentBindingSource_CurrentItemChanged);
            // 
            // m_txtVersieAutomatisch
            // 
            this.m_txtVersieAutomatisch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txtVersieAutomatisch.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_documentBindingSource, "VersieAutomatisch", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_txtVersieAutomatisch.Location = new System.Drawing.Point(144, 92);
            this.m_txtVersieAutomatisch.Name = "m_txtVersieAutomatisch";
            this.m_txtVersieAutomatisch.ReadOnly = true;
            this.m_txtVersieAutomatisch.Size = new System.Drawing.Size(200, 24);
            this.m_txtVersieAutomatisch.TabIndex = 29;
            // 
            // m_radioPrintVersieManueel
            // 
            this.m_radioPrintVersieManueel.AutoSize = true;
            this.m_radioPrintVersieManueel.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.m_documentBindingSource, "PrintVersie", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_radioPrintVersieManueel.Location = new System.Drawing.Point(3, 66);
            this.m_radioPrintVersieManueel.Name = "m_radioPrintVersieManueel";
            this.m_radioPrintVersieManueel.Size = new System.Drawing.Size(122, 21);
            this.m_radioPrintVersieManueel.TabIndex = 27;
            this.m_radioPrintVersieManueel.Text = "Manuele versie:";
            this.m_radioPrintVersieManueel.UseVisualStyleBackColor = true;
            // 
            // m_comboStroomtype
            // 
            this.m_comboStroomtype.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_comboStroomtype.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_documentBindingSource, "Stroomtype", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_comboStroomtype.FormattingEnabled = true;
            this.m_comboStroomtype.Items.AddRange(new object[] {
            "2 x 230V ~ 50Hz",
            "3 x 230V ~ 50Hz",
            "3 x 400V + N ~ 50Hz",
            "1 x 400V + N ~ 50Hz"});
            this.m_comboStroomtype.Location = new System.Drawing.Point(144, 28);
            this.m_comboStroomtype.Name = "m_comboStroomtype";
            this.m_comboStroomtype.Size = new System.Drawing.Size(200, 25);
            this.m_comboStroomtype.TabIndex = 9;
            // 
            // m_dateTime
            // 
            this.m_dateTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_dateTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_documentBindingSource, "Datum", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_dateTime.Location = new System.Drawing.Point(144, 2);
            this.m_dateTime.Name = "m_dateTime";
            this.m_dateTime.Size = new System.Drawing.Size(200, 24);
            this.m_dateTime.TabIndex = 4;
            // 
            // m_textVersieManueel
            // 
            this.m_textVersieManueel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_textVersieManueel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_documentBindingSource, "VersieManueel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_textVersieManueel.Location = new System.Drawing.Point(144, 65);
            this.m_textVersieManueel.Name = "m_textVersieManueel";
            this.m_textVersieManueel.Size = new System.Drawing.Size(200, 24);
            this.m_textVersieManueel.TabIndex = 25;
            // 
            // m_txtExtraInfo
            // 
            this.m_txtExtraInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txtExtraInfo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_documentBindingSource, "ExtraInfo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_txtExtraInfo.Location = new System.Drawing.Point(144, 130);
            this.m_txtExtraInfo.MaxLength = 0;
            this.m_txtExtraInfo.Multiline = true;
            this.m_txtExtraInfo.Name = "m_txtExtraInfo";
            this.m_txtExtraInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.m_txtExtraInfo.Size = new System.Drawing.Size(200, 108);
            this.m_txtExtraInfo.TabIndex = 6;
            this.m_txtExtraInfo.WordWrap = false;
            // 
            // m_chkPrintDatum
            // 
            this.m_chkPrintDatum.AutoSize = true;
            this.m_chkPrintDatum.Checked = true;
            this.m_chkPrintDatum.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_chkPrintDatum.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.m_documentBindingSource, "PrintDatum", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_chkPrintDatum.Location = new System.Drawing.Point(3, 7);
            this.m_chkPrintDatum.Name = "m_chkPrintDatum";
            this.m_chkPrintDatum.Size = new System.Drawing.Size(77, 21);
            this.m_chkPrintDatum.TabIndex = 5;
            this.m_chkPrintDatum.Text = "Datum:";
            this.m_chkPrintDatum.UseVisualStyleBackColor = true;
            // 
            // m_chkPrintStroomtype
            // 
            this.m_chkPrintStroomtype.AutoSize = true;
            this.m_chkPrintStroomtype.Checked = true;
            this.m_chkPrintStroomtype.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_chkPrintStroomtype.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.m_documentBindingSource, "PrintStroomtype", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_chkPrintStroomtype.Location = new System.Drawing.Point(3, 30);
            this.m_chkPrintStroomtype.Name = "m_chkPrintStroomtype";
            this.m_chkPrintStroomtype.Size = new System.Drawing.Size(109, 21);
            this.m_chkPrintStroomtype.TabIndex = 8;
            this.m_chkPrintStroomtype.Text = "Stroomtype:";
            this.m_chkPrintStroomtype.UseVisualStyleBackColor = true;
            // 
            // m_grpHandtekening
            // 
            this.m_grpHandtekening.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_grpHandtekening.Controls.Add(this.panel5);
            this.m_grpHandtekening.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.m_grpHandtekening.Location = new System.Drawing.Point(3, 187);
            this.m_grpHandtekening.Name = "m_grpHandtekening";
            this.m_grpHandtekening.Size = new System.Drawing.Size(606, 143);
            this.m_grpHandtekening.TabIndex = 3;
            this.m_grpHandtekening.TabStop = false;
            this.m_grpHandtekening.Text = "Info";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.m_pnlSeparator);
            this.panel5.Controls.Add(this.m_pctHandtekeningInstallateur);
            this.panel5.Controls.Add(this.m_pctHandtekeningEigenaar);
            this.panel5.Controls.Add(this.m_btnHandtekeningInstallateurClear);
            this.panel5.Controls.Add(this.m_bntHandtekeningEigenaarClear);
            this.panel5.Controls.Add(this.m_btnHandtekeningInstallateur);
            this.panel5.Controls.Add(this.m_btnHandtekeningEigenaar);
            this.panel5.Controls.Add(this.m_lblHandtekeningInstallateur);
            this.panel5.Controls.Add(this.m_lblHandtekeningEigenaar);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.panel5.Location = new System.Drawing.Point(3, 22);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(600, 118);
            this.panel5.TabIndex = 0;
            // 
            // m_pnlSeparator
            // 
            this.m_pnlSeparator.BackColor = System.Drawing.Color.Gainsboro;
            this.m_pnlSeparator.Location = new System.Drawing.Point(297, 20);
            this.m_pnlSeparator.Margin = new System.Windows.Forms.Padding(4, 1, 4, 1);
            this.m_pnlSeparator.Name = "m_pnlSeparator";
            this.m_pnlSeparator.Size = new System.Drawing.Size(3, 96);
            this.m_pnlSeparator.TabIndex = 22;
            // 
            // m_pctHandtekeningInstallateur
            // 
            this.m_pctHandtekeningInstallateur.BackColor = System.Drawing.Color.Gray;
            this.m_pctHandtekeningInstallateur.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.m_pctHandtekeningInstallateur.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_pctHandtekeningInstallateur.Location = new System.Drawing.Point(307, 20);
            this.m_pctHandtekeningInstallateur.Name = "m_pctHandtekeningInstallateur";
            this.m_pctHandtekeningInstallateur.Size = new System.Drawing.Size(128, 96);
            this.m_pctHandtekeningInstallateur.TabIndex = 21;
            this.m_pctHandtekeningInstallateur.TabStop = false;
            // 
            // m_pctHandtekeningEigenaar
            // 
            this.m_pctHandtekeningEigenaar.BackColor = System.Drawing.Color.Gray;
            this.m_pctHandtekeningEigenaar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.m_pctHandtekeningEigenaar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_pctHandtekeningEigenaar.Location = new System.Drawing.Point(6, 20);
            this.m_pctHandtekeningEigenaar.Name = "m_pctHandtekeningEigenaar";
            this.m_pctHandtekeningEigenaar.Size = new System.Drawing.Size(128, 96);
            this.m_pctHandtekeningEigenaar.TabIndex = 20;
            this.m_pctHandtekeningEigenaar.TabStop = false;
            // 
            // m_btnHandtekeningInstallateurClear
            // 
            this.m_btnHandtekeningInstallateurClear.BackColor = System.Drawing.Color.White;
            this.m_btnHandtekeningInstallateurClear.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.m_btnHandtekeningInstallateurClear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.m_btnHandtekeningInstallateurClear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.m_btnHandtekeningInstallateurClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_btnHandtekeningInstallateurClear.ForeColor = System.Drawing.Color.DimGray;
            this.m_btnHandtekeningInstallateurClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnHandtekeningInstallateurClear.Location = new System.Drawing.Point(441, 71);
            this.m_btnHandtekeningInstallateurClear.Name = "m_btnHandtekeningInstallateurClear";
            this.m_btnHandtekeningInstallateurClear.Size = new System.Drawing.Size(150, 45);
            this.m_btnHandtekeningInstallateurClear.TabIndex = 19;
            this.m_btnHandtekeningInstallateurClear.Text = "Wissen";
            this.m_btnHandtekeningInstallateurClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnHandtekeningInstallateurClear.UseVisualStyleBackColor = false;
            this.m_btnHandtekeningInstallateurClear.Click += new System.EventHandler(this.m_btnHandtekeningInstallateurClear_Click);
            // 
            // m_bntHandtekeningEigenaarClear
            // 
            this.m_bntHandtekeningEigenaarClear.BackColor = System.Drawing.Color.White;
            this.m_bntHandtekeningEigenaarClear.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.m_bntHandtekeningEigenaarClear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.m_bntHandtekeningEigenaarClear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.m_bntHandtekeningEigenaarClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_bntHandtekeningEigenaarClear.ForeColor = System.Drawing.Color.DimGray;
            this.m_bntHandtekeningEigenaarClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_bntHandtekeningEigenaarClear.Location = new System.Drawing.Point(140, 71);
            this.m_bntHandtekeningEigenaarClear.Name = "m_bntHandtekeningEigenaarClear";
            this.m_bntHandtekeningEigenaarClear.Size = new System.Drawing.Size(150, 45);
            this.m_bntHandtekeningEigenaarClear.TabIndex = 18;
            this.m_bntHandtekeningEigenaarClear.Text = "Wissen";
            this.m_bntHandtekeningEigenaarClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_bntHandtekeningEigenaarClear.UseVisualStyleBackColor = false;
            this.m_bntHandtekeningEigenaarClear.Click += new System.EventHandler(this.m_bntHandtekeningEigenaarClear_Click);
            // 
            // m_btnHandtekeningInstallateur
            // 
            this.m_btnHandtekeningInstallateur.BackColor = System.Drawing.Color.White;
            this.m_btnHandtekeningInstallateur.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.m_btnHandtekeningInstallateur.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.m_btnHandtekeningInstallateur.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.m_btnHandtekeningInstallateur.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_btnHandtekeningInstallateur.ForeColor = System.Drawing.Color.DimGray;
            this.m_btnHandtekeningInstallateur.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnHandtekeningInstallateur.Location = new System.Drawing.Point(441, 20);
            this.m_btnHandtekeningInstallateur.Name = "m_btnHandtekeningInstallateur";
            this.m_btnHandtekeningInstallateur.Size = new System.Drawing.Size(150, 45);
            this.m_btnHandtekeningInstallateur.TabIndex = 17;
            this.m_btnHandtekeningInstallateur.Text = "Instellen...";
            this.m_btnHandtekeningInstallateur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnHandtekeningInstallateur.UseVisualStyleBackColor = false;
            this.m_btnHandtekeningInstallateur.Click += new System.EventHandler(this.m_btnHandtekeningInstallateur_Click);
            // 
            // m_btnHandtekeningEigenaar
            // 
            this.m_btnHandtekeningEigenaar.BackColor = System.Drawing.Color.White;
            this.m_btnHandtekeningEigenaar.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.m_btnHandtekeningEigenaar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.m_btnHandtekeningEigenaar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.m_btnHandtekeningEigenaar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_btnHandtekeningEigenaar.ForeColor = System.Drawing.Color.DimGray;
            this.m_btnHandtekeningEigenaar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnHandtekeningEigenaar.Location = new System.Drawing.Point(140, 20);
            this.m_btnHandtekeningEigenaar.Name = "m_btnHandtekeningEigenaar";
            this.m_btnHandtekeningEigenaar.Size = new System.Drawing.Size(150, 45);
            this.m_btnHandtekeningEigenaar.TabIndex = 16;
            this.m_btnHandtekeningEigenaar.Text = "Instellen...";
            this.m_btnHandtekeningEigenaar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_btnHandtekeningEigenaar.UseVisualStyleBackColor = false;
            this.m_btnHandtekeningEigenaar.Click += new System.EventHandler(this.m_btnHandtekeningEigenaar_Click);
            // 
            // m_lblHandtekeningInstallateur
            // 
            this.m_lblHandtekeningInstallateur.AutoSize = true;
            this.m_lblHandtekeningInstallateur.Location = new System.Drawing.Point(304, 0);
            this.m_lblHandtekeningInstallateur.Name = "m_lblHandtekeningInstallateur";
            this.m_lblHandtekeningInstallateur.Size = new System.Drawing.Size(165, 17);
            this.m_lblHandtekeningInstallateur.TabIndex = 2;
            this.m_lblHandtekeningInstallateur.Text = "Handtekening installateur:";
            // 
            // m_lblHandtekeningEigenaar
            // 
            this.m_lblHandtekeningEigenaar.AutoSize = true;
            this.m_lblHandtekeningEigenaar.Location = new System.Drawing.Point(3, 0);
            this.m_lblHandtekeningEigenaar.Name = "m_lblHandtekeningEigenaar";
            this.m_lblHandtekeningEigenaar.Size = new System.Drawing.Size(152, 17);
            this.m_lblHandtekeningEigenaar.TabIndex = 1;
            this.m_lblHandtekeningEigenaar.Text = "Handtekening eigenaar:";
            // 
            // m_grpOpties
            // 
            this.m_grpOpties.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_grpOpties.Controls.Add(this.panel4);
            this.m_grpOpties.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_grpOpties.Location = new System.Drawing.Point(3, 61);
            this.m_grpOpties.Name = "m_grpOpties";
            this.m_grpOpties.Size = new System.Drawing.Size(606, 120);
            this.m_grpOpties.TabIndex = 2;
            this.m_grpOpties.TabStop = false;
            this.m_grpOpties.Text = "Opties";
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.tableLayoutPanel2);
            this.panel4.Controls.Add(this.m_chkPrintSituatieschema);
            this.panel4.Controls.Add(this.tableLayoutPanel1);
            this.panel4.Controls.Add(this.m_chkPrintBom);
            this.panel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel4.Location = new System.Drawing.Point(6, 19);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(594, 95);
            this.panel4.TabIndex = 15;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.m_radEendraadschemaPaginaManueel, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.m_radEendraadschemaPaginaAuto, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.m_chkPrintEendraadschema, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(588, 23);
            this.tableLayoutPanel2.TabIndex = 14;
            // 
            // m_radEendraadschemaPaginaManueel
            // 
            this.m_radEendraadschemaPaginaManueel.AutoSize = true;
            this.m_radEendraadschemaPaginaManueel.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.m_documentBindingSource, "AutoPaginaEendraadschema", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_radEendraadschemaPaginaManueel.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_documentBindingSource, "PrintEendraadschema", true));
            this.m_radEendraadschemaPaginaManueel.Location = new System.Drawing.Point(443, 3);
            this.m_radEendraadschemaPaginaManueel.Name = "m_radEendraadschemaPaginaManueel";
            this.m_radEendraadschemaPaginaManueel.Size = new System.Drawing.Size(201, 17);
            this.m_radEendraadschemaPaginaManueel.TabIndex = 12;
            this.m_radEendraadschemaPaginaManueel.TabStop = true;
            this.m_radEendraadschemaPaginaManueel.Text = "Manueel in pagina\'s verdelen";
            this.m_radEendraadschemaPaginaManueel.UseVisualStyleBackColor = true;
            // 
            // m_radEendraadschemaPaginaAuto
            // 
            this.m_radEendraadschemaPaginaAuto.AutoSize = true;
            this.m_radEendraadschemaPaginaAuto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.m_documentBindingSource, "AutoPaginaEendraadschema", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_radEendraadschemaPaginaAuto.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_documentBindingSource, "PrintEendraadschema", true));
            this.m_radEendraadschemaPaginaAuto.Location = new System.Drawing.Point(209, 3);
            this.m_radEendraadschemaPaginaAuto.Name = "m_radEendraadschemaPaginaAuto";
            this.m_radEendraadschemaPaginaAuto.Size = new System.Drawing.Size(228, 17);
            this.m_radEendraadschemaPaginaAuto.TabIndex = 11;
            this.m_radEendraadschemaPaginaAuto.TabStop = true;
            this.m_radEendraadschemaPaginaAuto.Text = "Automatisch in pagina\'s verdelen";
            this.m_radEendraadschemaPaginaAuto.UseVisualStyleBackColor = true;
            // 
            // m_chkPrintEendraadschema
            // 
            this.m_chkPrintEendraadschema.AutoSize = true;
            this.m_chkPrintEendraadschema.Checked = true;
            this.m_chkPrintEendraadschema.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_chkPrintEendraadschema.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.m_documentBindingSource, "PrintEendraadschema", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_chkPrintEendraadschema.Location = new System.Drawing.Point(3, 3);
            this.m_chkPrintEendraadschema.Name = "m_chkPrintEendraadschema";
            this.m_chkPrintEendraadschema.Size = new System.Drawing.Size(200, 17);
            this.m_chkPrintEendraadschema.TabIndex = 2;
            this.m_chkPrintEendraadschema.Text = "Eendraadschema afdrukken";
            this.m_chkPrintEendraadschema.UseVisualStyleBackColor = true;
            // 
            // m_chkPrintSituatieschema
            // 
            this.m_chkPrintSituatieschema.AutoSize = true;
            this.m_chkPrintSituatieschema.Checked = true;
            this.m_chkPrintSituatieschema.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_chkPrintSituatieschema.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.m_documentBindingSource, "PrintSituatieschema", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_chkPrintSituatieschema.Location = new System.Drawing.Point(6, 29);
            this.m_chkPrintSituatieschema.Name = "m_chkPrintSituatieschema";
            this.m_chkPrintSituatieschema.Size = new System.Drawing.Size(186, 21);
            this.m_chkPrintSituatieschema.TabIndex = 3;
            this.m_chkPrintSituatieschema.Text = "Situatieschema afdrukken";
            this.m_chkPrintSituatieschema.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.m_chkPrintLijstKringen, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.m_radioLijstKringenSorteerMethodeAlfabetisch, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.m_radioLijstKringenSorteerMethodeVolgordeSchema, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 49);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(588, 23);
            this.tableLayoutPanel1.TabIndex = 13;
            // 
            // m_chkPrintLijstKringen
            // 
            this.m_chkPrintLijstKringen.AutoSize = true;
            this.m_chkPrintLijstKringen.Checked = true;
            this.m_chkPrintLijstKringen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_chkPrintLijstKringen.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.m_documentBindingSource, "PrintLijstKringen", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_chkPrintLijstKringen.Location = new System.Drawing.Point(3, 3);
            this.m_chkPrintLijstKringen.Name = "m_chkPrintLijstKringen";
            this.m_chkPrintLijstKringen.Size = new System.Drawing.Size(196, 17);
            this.m_chkPrintLijstKringen.TabIndex = 1;
            this.m_chkPrintLijstKringen.Text = "Lijst met kringen afdrukken";
            this.m_chkPrintLijstKringen.UseVisualStyleBackColor = true;
            // 
            // m_radioLijstKringenSorteerMethodeAlfabetisch
            // 
            this.m_radioLijstKringenSorteerMethodeAlfabetisch.AutoSize = true;
            this.m_radioLijstKringenSorteerMethodeAlfabetisch.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.m_documentBindingSource, "LijstKringenSorteerMethode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_radioLijstKringenSorteerMethodeAlfabetisch.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_documentBindingSource, "PrintLijstKringen", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_radioLijstKringenSorteerMethodeAlfabetisch.Location = new System.Drawing.Point(361, 3);
            this.m_radioLijstKringenSorteerMethodeAlfabetisch.Name = "m_radioLijstKringenSorteerMethodeAlfabetisch";
            this.m_radioLijstKringenSorteerMethodeAlfabetisch.Size = new System.Drawing.Size(93, 17);
            this.m_radioLijstKringenSorteerMethodeAlfabetisch.TabIndex = 12;
            this.m_radioLijstKringenSorteerMethodeAlfabetisch.TabStop = true;
            this.m_radioLijstKringenSorteerMethodeAlfabetisch.Text = "Alfabetisch";
            this.m_radioLijstKringenSorteerMethodeAlfabetisch.UseVisualStyleBackColor = true;
            // 
            // m_radioLijstKringenSorteerMethodeVolgordeSchema
            // 
            this.m_radioLijstKringenSorteerMethodeVolgordeSchema.AutoSize = true;
            this.m_radioLijstKringenSorteerMethodeVolgordeSchema.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.m_documentBindingSource, "LijstKringenSorteerMethode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_radioLijstKringenSorteerMethodeVolgordeSchema.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_documentBindingSource, "PrintLijstKringen", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_radioLijstKringenSorteerMethodeVolgordeSchema.Location = new System.Drawing.Point(205, 3);
            this.m_radioLijstKringenSorteerMethodeVolgordeSchema.Name = "m_radioLijstKringenSorteerMethodeVolgordeSchema";
            this.m_radioLijstKringenSorteerMethodeVolgordeSchema.Size = new System.Drawing.Size(150, 17);
            this.m_radioLijstKringenSorteerMethodeVolgordeSchema.TabIndex = 11;
            this.m_radioLijstKringenSorteerMethodeVolgordeSchema.TabStop = true;
            this.m_radioLijstKringenSorteerMethodeVolgordeSchema.Text = "In volgorde schema";
            this.m_radioLijstKringenSorteerMethodeVolgordeSchema.UseVisualStyleBackColor = true;
            // 
            // m_chkPrintBom
            // 
            this.m_chkPrintBom.AutoSize = true;
            this.m_chkPrintBom.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.m_documentBindingSource, "PrintMateriaallijst", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_chkPrintBom.Location = new System.Drawing.Point(6, 75);
            this.m_chkPrintBom.Name = "m_chkPrintBom";
            this.m_chkPrintBom.Size = new System.Drawing.Size(166, 21);
            this.m_chkPrintBom.TabIndex = 10;
            this.m_chkPrintBom.Text = "Materiaallijst afdrukken";
            this.m_chkPrintBom.UseVisualStyleBackColor = true;
            // 
            // m_grpPaperFormat
            // 
            this.m_grpPaperFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_grpPaperFormat.Controls.Add(this.panel3);
            this.m_grpPaperFormat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_grpPaperFormat.Location = new System.Drawing.Point(3, 3);
            this.m_grpPaperFormat.Name = "m_grpPaperFormat";
            this.m_grpPaperFormat.Size = new System.Drawing.Size(971, 52);
            this.m_grpPaperFormat.TabIndex = 0;
            this.m_grpPaperFormat.TabStop = false;
            this.m_grpPaperFormat.Text = "Papierformaat";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.m_radioA4);
            this.panel3.Controls.Add(this.m_radioA0);
            this.panel3.Controls.Add(this.m_radioA3);
            this.panel3.Controls.Add(this.m_radioA1);
            this.panel3.Controls.Add(this.m_radioA2);
            this.panel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel3.Location = new System.Drawing.Point(6, 15);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(959, 31);
            this.panel3.TabIndex = 5;
            // 
            // m_radioA4
            // 
            this.m_radioA4.AutoSize = true;
            this.m_radioA4.Checked = true;
            this.m_radioA4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.m_documentBindingSource, "Papierformaat", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_radioA4.Location = new System.Drawing.Point(3, 6);
            this.m_radioA4.Name = "m_radioA4";
            this.m_radioA4.Size = new System.Drawing.Size(45, 21);
            this.m_radioA4.TabIndex = 0;
            this.m_radioA4.TabStop = true;
            this.m_radioA4.Text = "A4";
            this.m_radioA4.UseVisualStyleBackColor = true;
            // 
            // m_radioA0
            // 
            this.m_radioA0.AutoSize = true;
            this.m_radioA0.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.m_documentBindingSource, "Papierformaat", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_radioA0.Location = new System.Drawing.Point(239, 6);
            this.m_radioA0.Name = "m_radioA0";
            this.m_radioA0.Size = new System.Drawing.Size(45, 21);
            this.m_radioA0.TabIndex = 4;
            this.m_radioA0.Text = "A0";
            this.m_radioA0.UseVisualStyleBackColor = true;
            this.m_radioA0.Visible = false;
            // 
            // m_radioA3
            // 
            this.m_radioA3.AutoSize = true;
            this.m_radioA3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.m_documentBindingSource, "Papierformaat", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_radioA3.Location = new System.Drawing.Point(62, 6);
            this.m_radioA3.Name = "m_radioA3";
            this.m_radioA3.Size = new System.Drawing.Size(45, 21);
            this.m_radioA3.TabIndex = 1;
            this.m_radioA3.Text = "A3";
            this.m_radioA3.UseVisualStyleBackColor = true;
            // 
            // m_radioA1
            // 
            this.m_radioA1.AutoSize = true;
            this.m_radioA1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.m_documentBindingSource, "Papierformaat", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_radioA1.Location = new System.Drawing.Point(180, 6);
            this.m_radioA1.Name = "m_radioA1";
            this.m_radioA1.Size = new System.Drawing.Size(45, 21);
            this.m_radioA1.TabIndex = 3;
            this.m_radioA1.Text = "A1";
            this.m_radioA1.UseVisualStyleBackColor = true;
            this.m_radioA1.Visible = false;
            // 
            // m_radioA2
            // 
            this.m_radioA2.AutoSize = true;
            this.m_radioA2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.m_documentBindingSource, "Papierformaat", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_radioA2.Location = new System.Drawing.Point(121, 6);
            this.m_radioA2.Name = "m_radioA2";
            this.m_radioA2.Size = new System.Drawing.Size(45, 21);
            this.m_radioA2.TabIndex = 2;
            this.m_radioA2.Text = "A2";
            this.m_radioA2.UseVisualStyleBackColor = true;
            this.m_radioA2.Visible = false;
            // 
            // m_preview
            // 
            this.m_preview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_preview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_preview.Location = new System.Drawing.Point(3, 333);
            this.m_preview.Name = "m_preview";
            this.m_preview.Size = new System.Drawing.Size(971, 202);
            this.m_preview.TabIndex = 0;
            // 
            // m_btnPrintPreview
            // 
            this.m_btnPrintPreview.BackColor = System.Drawing.Color.White;
            this.m_btnPrintPreview.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.m_btnPrintPreview.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.m_btnPrintPreview.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.m_btnPrintPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_btnPrintPreview.ForeColor = System.Drawing.Color.DimGray;
            this.m_btnPrintPreview.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_btnPrintPreview.Location = new System.Drawing.Point(81, 3);
            this.m_btnPrintPreview.Name = "m_btnPrintPreview";
            this.m_btnPrintPreview.Size = new System.Drawing.Size(72, 60);
            this.m_btnPrintPreview.TabIndex = 5;
            this.m_btnPrintPreview.Text = "Voorbeeld";
            this.m_btnPrintPreview.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m_btnPrintPreview.UseVisualStyleBackColor = false;
            this.m_btnPrintPreview.Click += new System.EventHandler(this.m_btnPrintPreview_Click);
            // 
            // PrintScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.m_pnlSettings);
            this.Controls.Add(this.m_btnPrintPreview);
            this.Controls.Add(this.m_btnPrint);
            this.Name = "PrintScreen";
            this.Size = new System.Drawing.Size(977, 606);
            this.m_pnlSettings.ResumeLayout(false);
            this.m_grpInfo.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_documentBindingSource)).EndInit();
            this.m_grpHandtekening.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pctHandtekeningInstallateur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pctHandtekeningEigenaar)).EndInit();
            this.m_grpOpties.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.m_grpPaperFormat.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Drawing.Printing.PrintDocument m_printDocument;
        private System.Windows.Forms.Button m_btnPrint;
        private System.Windows.Forms.Panel m_pnlSettings;
        private System.Windows.Forms.GroupBox m_grpPaperFormat;
        private System.Windows.Forms.RadioButton m_radioA3;
        private System.Windows.Forms.RadioButton m_radioA4;
        private System.Windows.Forms.GroupBox m_grpOpties;
        private System.Windows.Forms.CheckBox m_chkPrintLijstKringen;
        private System.Windows.Forms.CheckBox m_chkPrintSituatieschema;
        private System.Windows.Forms.CheckBox m_chkPrintEendraadschema;
        private System.Windows.Forms.Button m_btnPrintPreview;
        private System.Windows.Forms.DateTimePicker m_dateTime;
        private System.Windows.Forms.BindingSource m_documentBindingSource;
        private System.Windows.Forms.CheckBox m_chkPrintDatum;
        private System.Windows.Forms.TextBox m_txtExtraInfo;
        private System.Windows.Forms.CheckBox m_chkPrintStroomtype;
        private System.Windows.Forms.ComboBox m_comboStroomtype;
        private System.Windows.Forms.CheckBox m_chkPrintBom;
        private System.Windows.Forms.RadioButton m_radioA0;
        private System.Windows.Forms.RadioButton m_radioA1;
        private System.Windows.Forms.RadioButton m_radioA2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.RadioButton m_radioLijstKringenSorteerMethodeAlfabetisch;
        private System.Windows.Forms.RadioButton m_radioLijstKringenSorteerMethodeVolgordeSchema;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.RadioButton m_radEendraadschemaPaginaManueel;
        private System.Windows.Forms.RadioButton m_radEendraadschemaPaginaAuto;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox m_grpHandtekening;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label m_lblHandtekeningInstallateur;
        private System.Windows.Forms.Label m_lblHandtekeningEigenaar;
        private HandtekeningPreviewControl m_preview;
        private System.Windows.Forms.Button m_btnHandtekeningInstallateur;
        private System.Windows.Forms.Button m_btnHandtekeningEigenaar;
        private System.Windows.Forms.Button m_btnHandtekeningInstallateurClear;
        private System.Windows.Forms.Button m_bntHandtekeningEigenaarClear;
        private System.Windows.Forms.PictureBox m_pctHandtekeningEigenaar;
        private System.Windows.Forms.PictureBox m_pctHandtekeningInstallateur;
        private System.Windows.Forms.Panel m_pnlSeparator;
        private System.Windows.Forms.TextBox m_txtVersieAutomatisch;
        private System.Windows.Forms.RadioButton m_radioPrintVersieAutomatisch;
        private System.Windows.Forms.RadioButton m_radioPrintVersieManueel;
        private System.Windows.Forms.TextBox m_textVersieManueel;
        private System.Windows.Forms.GroupBox m_grpInfo;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel8;
    }
}
