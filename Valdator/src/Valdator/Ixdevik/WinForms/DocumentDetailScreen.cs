/*
 * Shows a document's user and language in a small panel and lets the user edit the language
 * through data binding. A single BindingSource links both controls to one Document: the read-only
 * text box shows Gebruiker.DisplayText, and after load the combo box writes the chosen language
 * code into Taal. Assigning AuthorizationCenter sets the control's height, which decides whether
 * the language row fits.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Valdator.Ixdevik.Authorization;

namespace Valdator.Ixdevik.WinForms
{
    public class DocumentDetailScreen : UserControl
    {
        private AuthorizationCenter m_authorizationCenter = null;
        private Model.Document m_document = new Valdator.Ixdevik.Model.Document();
        private IContainer components;
        private GroupBox m_grpDocument;
        private Label m_lblTaal;
        private ComboBox m_comboTaal;
        private TextBox m_txtGebruiker;
        private Label m_lblLaatstGewijzigdDoor;
        private BindingSource m_documentBindingSource;
        private TableLayoutPanel tableLayoutPanel1;

        public DocumentDetailScreen()
        {
            InitializeComponent();
            // Replaces the designer's type-only data source with a real Document so the bindings
            // have an instance to work on; it must come after InitializeComponent, which creates
            // the binding source.
            m_documentBindingSource.DataSource = m_document;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.m_comboTaal.DataSource = new ComboEntry[]{ new ComboEntry() { Id = "nl", DisplayText = "Nederlands / Néerlandais / Dutch" },
                                                            new ComboEntry() { Id = "fr", DisplayText = "Français / Frans / French" },
                                                            new ComboEntry() { Id = "en", DisplayText = "English / Anglais / Engels" }};

            // Because ValueMember is Id, choosing French stores "fr" in Taal at once rather than
            // waiting for validation.
            this.m_comboTaal.DataBindings.Add("SelectedValue", this.m_documentBindingSource, "Taal", true, DataSourceUpdateMode.OnPropertyChanged);


     

        }
     
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Model.Document Document
        {
            // Yields null when the data source is not a Document instance.
            get { return m_documentBindingSource.DataSource as Model.Document; }
            set { m_documentBindingSource.DataSource = value;  }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AuthorizationCenter AuthorizationCenter
        {
            get { return m_authorizationCenter; }
            set { m_authorizationCenter = value;
                    // A null center counts as not a licensee. At 58 pixels instead of 85, the
                    // anchored group box loses 27 pixels, which leaves room for little more than
                    // the user row.
                    bool isLicensee = m_authorizationCenter != null && m_authorizationCenter.ControleOrganismeIsLicensee;
                    this.Size = new Size(Width, isLicensee ? 85 : 58);
            }         
        }
        
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_grpDocument = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.m_lblTaal = new System.Windows.Forms.Label();
            this.m_lblLaatstGewijzigdDoor = new System.Windows.Forms.Label();
            this.m_comboTaal = new System.Windows.Forms.ComboBox();
            this.m_txtGebruiker = new System.Windows.Forms.TextBox();
            this.m_documentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.m_grpDocument.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_documentBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // m_grpDocument
            // 
            this.m_grpDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_grpDocument.Controls.Add(this.tableLayoutPanel1);
            this.m_grpDocument.Location = new System.Drawing.Point(3, 3);
            this.m_grpDocument.Name = "m_grpDocument";
            this.m_grpDocument.Size = new System.Drawing.Size(630, 79);
            this.m_grpDocument.TabIndex = 0;
            this.m_grpDocument.TabStop = false;
            this.m_grpDocument.Text = "Document";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.m_lblTaal, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.m_lblLaatstGewijzigdDoor, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.m_comboTaal, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.m_txtGebruiker, 2, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(618, 54);
            this.tableLayoutPanel1.TabIndex = 14;
            // 
            // m_lblTaal
            // 
            this.m_lblTaal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_lblTaal.AutoSize = true;
            this.m_lblTaal.Location = new System.Drawing.Point(23, 33);
            this.m_lblTaal.Name = "m_lblTaal";
            this.m_lblTaal.Size = new System.Drawing.Size(31, 13);
            this.m_lblTaal.TabIndex = 0;
            this.m_lblTaal.Text = "Taal:";
            // 
            // m_lblLaatstGewijzigdDoor
            // 
            this.m_lblLaatstGewijzigdDoor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.m_lblLaatstGewijzigdDoor.AutoSize = true;
            this.m_lblLaatstGewijzigdDoor.Location = new System.Drawing.Point(23, 6);
            this.m_lblLaatstGewijzigdDoor.Name = "m_lblLaatstGewijzigdDoor";
            this.m_lblLaatstGewijzigdDoor.Size = new System.Drawing.Size(56, 13);
            this.m_lblLaatstGewijzigdDoor.TabIndex = 12;
            this.m_lblLaatstGewijzigdDoor.Text = "Gebruiker:";
            // 
            // m_comboTaal
            // 
            this.m_comboTaal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_comboTaal.DisplayMember = "DisplayText";
            this.m_comboTaal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_comboTaal.FormattingEnabled = true;
            this.m_comboTaal.Location = new System.Drawing.Point(85, 29);
            this.m_comboTaal.Name = "m_comboTaal";
            this.m_comboTaal.Size = new System.Drawing.Size(530, 21);
            this.m_comboTaal.TabIndex = 11;
            this.m_comboTaal.ValueMember = "Id";
            // 
            // m_txtGebruiker
            // 
            this.m_txtGebruiker.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txtGebruiker.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_documentBindingSource, "Gebruiker.DisplayText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_txtGebruiker.Location = new System.Drawing.Point(85, 3);
            this.m_txtGebruiker.Name = "m_txtGebruiker";
            this.m_txtGebruiker.ReadOnly = true;
            this.m_txtGebruiker.Size = new System.Drawing.Size(530, 20);
            this.m_txtGebruiker.TabIndex = 13;
            // 
            // m_documentBindingSource
            // 
            this.m_documentBindingSource.DataSource = typeof(Valdator.Ixdevik.Model.Document);
            // 
            // DocumentDetailScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.m_grpDocument);
            this.Name = "DocumentDetailScreen";
            this.Size = new System.Drawing.Size(636, 85);
            this.m_grpDocument.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_documentBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
