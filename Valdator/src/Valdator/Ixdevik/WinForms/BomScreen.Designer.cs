namespace Valdator.Ixdevik.WinForms
{
    partial class BomScreen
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.m_gridData = new System.Windows.Forms.DataGridView();
            this.m_btnExport = new System.Windows.Forms.Button();
            this.m_saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.m_gridPartnerContact = new System.Windows.Forms.TableLayoutPanel();
            this.m_pnlSeperator = new System.Windows.Forms.Panel();
            this.m_pictPartnerLogo = new System.Windows.Forms.PictureBox();
            this.m_linkMailPartner = new System.Windows.Forms.LinkLabel();
            this.m_chkSymbolenInMateriaallijst = new System.Windows.Forms.CheckBox();
            this.m_documentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.m_bomLineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.m_colNodeImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.m_colBomDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_colBomNumberText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_colBomLengthText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_colBomFiller = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridData)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.m_gridPartnerContact.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictPartnerLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_documentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bomLineBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // m_gridData
            // 
            this.m_gridData.AllowUserToAddRows = false;
            this.m_gridData.AllowUserToDeleteRows = false;
            this.m_gridData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.m_gridData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.m_gridData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_gridData.AutoGenerateColumns = false;
            this.m_gridData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.m_gridData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.m_gridData.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.m_gridData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.m_gridData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.m_gridData.ColumnHeadersHeight = 36;
            this.m_gridData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.m_gridData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.m_colNodeImage,
            this.m_colBomDescription,
            this.m_colBomNumberText,
            this.m_colBomLengthText,
            this.m_colBomFiller});
            this.m_gridData.DataSource = this.m_bomLineBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Orange;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m_gridData.DefaultCellStyle = dataGridViewCellStyle3;
            this.m_gridData.GridColor = System.Drawing.Color.DarkGray;
            this.m_gridData.Location = new System.Drawing.Point(3, 69);
            this.m_gridData.MultiSelect = false;
            this.m_gridData.Name = "m_gridData";
            this.m_gridData.ReadOnly = true;
            this.m_gridData.RowHeadersVisible = false;
            this.m_gridData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m_gridData.Size = new System.Drawing.Size(628, 373);
            this.m_gridData.TabIndex = 4;
            this.m_gridData.SelectionChanged += new System.EventHandler(this.m_gridData_SelectionChanged);
            // 
            // m_btnExport
            // 
            this.m_btnExport.BackColor = System.Drawing.Color.White;
            this.m_btnExport.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.m_btnExport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.m_btnExport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.m_btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_btnExport.ForeColor = System.Drawing.Color.Black;
            this.m_btnExport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_btnExport.Location = new System.Drawing.Point(151, 3);
            this.m_btnExport.Name = "m_btnExport";
            this.m_btnExport.Size = new System.Drawing.Size(76, 60);
            this.m_btnExport.TabIndex = 26;
            this.m_btnExport.Text = "Exporteren";
            this.m_btnExport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m_toolTip.SetToolTip(this.m_btnExport, "De materiaallijst exporteren als Excel bestand");
            this.m_btnExport.UseVisualStyleBackColor = false;
            this.m_btnExport.Click += new System.EventHandler(this.m_btnExport_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.m_gridPartnerContact, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.m_btnExport, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.m_chkSymbolenInMateriaallijst, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(631, 67);
            this.tableLayoutPanel1.TabIndex = 28;
            // 
            // m_gridPartnerContact
            // 
            this.m_gridPartnerContact.ColumnCount = 2;
            this.m_gridPartnerContact.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.m_gridPartnerContact.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.m_gridPartnerContact.Controls.Add(this.m_pnlSeperator, 0, 0);
            this.m_gridPartnerContact.Controls.Add(this.m_pictPartnerLogo, 1, 0);
            this.m_gridPartnerContact.Controls.Add(this.m_linkMailPartner, 1, 1);
            this.m_gridPartnerContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_gridPartnerContact.Location = new System.Drawing.Point(230, 0);
            this.m_gridPartnerContact.Margin = new System.Windows.Forms.Padding(0);
            this.m_gridPartnerContact.Name = "m_gridPartnerContact";
            this.m_gridPartnerContact.RowCount = 2;
            this.m_gridPartnerContact.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.m_gridPartnerContact.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.m_gridPartnerContact.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.m_gridPartnerContact.Size = new System.Drawing.Size(401, 67);
            this.m_gridPartnerContact.TabIndex = 29;
            // 
            // m_pnlSeperator
            // 
            this.m_pnlSeperator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_pnlSeperator.BackColor = System.Drawing.Color.Gainsboro;
            this.m_pnlSeperator.Location = new System.Drawing.Point(197, 3);
            this.m_pnlSeperator.Margin = new System.Windows.Forms.Padding(32, 3, 12, 3);
            this.m_pnlSeperator.Name = "m_pnlSeperator";
            this.m_gridPartnerContact.SetRowSpan(this.m_pnlSeperator, 2);
            this.m_pnlSeperator.Size = new System.Drawing.Size(3, 60);
            this.m_pnlSeperator.TabIndex = 28;
            // 
            // m_pictPartnerLogo
            // 
            this.m_pictPartnerLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.m_pictPartnerLogo.Location = new System.Drawing.Point(215, 3);
            this.m_pictPartnerLogo.Name = "m_pictPartnerLogo";
            this.m_pictPartnerLogo.Size = new System.Drawing.Size(183, 42);
            this.m_pictPartnerLogo.TabIndex = 29;
            this.m_pictPartnerLogo.TabStop = false;
            this.m_pictPartnerLogo.Click += new System.EventHandler(this.m_pictPartnerLogo_Click);
            // 
            // m_linkMailPartner
            // 
            this.m_linkMailPartner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.m_linkMailPartner.AutoSize = true;
            this.m_linkMailPartner.Location = new System.Drawing.Point(215, 51);
            this.m_linkMailPartner.Name = "m_linkMailPartner";
            this.m_linkMailPartner.Size = new System.Drawing.Size(183, 13);
            this.m_linkMailPartner.TabIndex = 30;
            this.m_linkMailPartner.TabStop = true;
            this.m_linkMailPartner.Text = "info@...";
            this.m_linkMailPartner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_linkMailPartner.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.m_linkMailPartner_LinkClicked);
            // 
            // m_chkSymbolenInMateriaallijst
            // 
            this.m_chkSymbolenInMateriaallijst.AutoSize = true;
            this.m_chkSymbolenInMateriaallijst.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.m_documentBindingSource, "SymbolenInMateriaallijst", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_chkSymbolenInMateriaallijst.Location = new System.Drawing.Point(3, 3);
            this.m_chkSymbolenInMateriaallijst.Name = "m_chkSymbolenInMateriaallijst";
            this.m_chkSymbolenInMateriaallijst.Size = new System.Drawing.Size(142, 17);
            this.m_chkSymbolenInMateriaallijst.TabIndex = 30;
            this.m_chkSymbolenInMateriaallijst.Text = "Symbolen in materiaallijst";
            this.m_chkSymbolenInMateriaallijst.UseVisualStyleBackColor = true;
            this.m_chkSymbolenInMateriaallijst.CheckedChanged += new System.EventHandler(this.m_chkSymbolenInMateriaallijst_CheckedChanged);
            // 
            // m_documentBindingSource
            // 
            this.m_documentBindingSource.DataSource = typeof(Valdator.Ixdevik.Model.Document);
            // 
            // m_bomLineBindingSource
            // 
            this.m_bomLineBindingSource.DataSource = typeof(Valdator.Ixdevik.BOM.BomLine);
            // 
            // m_colNodeImage
            // 
            this.m_colNodeImage.DataPropertyName = "NodeImage";
            this.m_colNodeImage.HeaderText = "";
            this.m_colNodeImage.Name = "m_colNodeImage";
            this.m_colNodeImage.ReadOnly = true;
            this.m_colNodeImage.Width = 5;
            // 
            // m_colBomDescription
            // 
            this.m_colBomDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.m_colBomDescription.DataPropertyName = "Description";
            this.m_colBomDescription.HeaderText = "Description";
            this.m_colBomDescription.MinimumWidth = 400;
            this.m_colBomDescription.Name = "m_colBomDescription";
            this.m_colBomDescription.ReadOnly = true;
            this.m_colBomDescription.Width = 400;
            // 
            // m_colBomNumberText
            // 
            this.m_colBomNumberText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.m_colBomNumberText.DataPropertyName = "NumberText";
            this.m_colBomNumberText.HeaderText = "Number";
            this.m_colBomNumberText.MinimumWidth = 100;
            this.m_colBomNumberText.Name = "m_colBomNumberText";
            this.m_colBomNumberText.ReadOnly = true;
            // 
            // m_colBomLengthText
            // 
            this.m_colBomLengthText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.m_colBomLengthText.DataPropertyName = "LengthText";
            this.m_colBomLengthText.HeaderText = "Length";
            this.m_colBomLengthText.MinimumWidth = 100;
            this.m_colBomLengthText.Name = "m_colBomLengthText";
            this.m_colBomLengthText.ReadOnly = true;
            // 
            // m_colBomFiller
            // 
            this.m_colBomFiller.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.m_colBomFiller.HeaderText = "";
            this.m_colBomFiller.Name = "m_colBomFiller";
            this.m_colBomFiller.ReadOnly = true;
            // 
            // BomScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.m_gridData);
            this.Name = "BomScreen";
            this.Size = new System.Drawing.Size(634, 445);
            ((System.ComponentModel.ISupportInitialize)(this.m_gridData)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.m_gridPartnerContact.ResumeLayout(false);
            this.m_gridPartnerContact.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictPartnerLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_documentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bomLineBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView m_gridData;
        private System.Windows.Forms.BindingSource m_bomLineBindingSource;
        private System.Windows.Forms.Button m_btnExport;
        private System.Windows.Forms.SaveFileDialog m_saveFileDialog;
        private System.Windows.Forms.ToolTip m_toolTip;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel m_gridPartnerContact;
        private System.Windows.Forms.Panel m_pnlSeperator;
        private System.Windows.Forms.PictureBox m_pictPartnerLogo;
        private System.Windows.Forms.LinkLabel m_linkMailPartner;
        private System.Windows.Forms.CheckBox m_chkSymbolenInMateriaallijst;
        private System.Windows.Forms.BindingSource m_documentBindingSource;
        private System.Windows.Forms.DataGridViewImageColumn m_colNodeImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_colBomDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_colBomNumberText;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_colBomLengthText;
        private System.Windows.Forms.DataGridViewTextBoxColumn m_colBomFiller;
    }
}
