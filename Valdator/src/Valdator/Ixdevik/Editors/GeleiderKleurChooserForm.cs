/*
 * Wraps the WPF colour chooser in a WinForms dialog through an ElementHost, with an OK button that
 * is also the accept button. GeleiderKleur passes straight through to the hosted chooser. A
 * double-click in the chooser sets DialogResult to OK, which closes the form when shown modally.
 */
using System;
using System.Windows.Forms;
using Valdator.Ixdevik.Model;
using WinForms = System.Windows.Forms;

namespace Valdator.Ixdevik.Editors
{
    public class GeleiderKleurChooserForm : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Integration.ElementHost m_elementHost;
        private GeleiderKleurChooser m_geleiderKleurChooser;
        private WinForms.Button m_btnOK;

        public GeleiderKleurChooserForm()
        {
            InitializeComponent();

            // Subscribed after InitializeComponent, because the chooser instance is created there.
            m_geleiderKleurChooser.GeleiderKleurChoosen += new EventHandler(m_geleiderKleurChooser_GeleiderKleurChoosen);
        }

        protected override void OnLoad(EventArgs e)
        {
            Valdator.Globalization.ResourceStore resourceStore = Valdator.Globalization.ResourceStore.Global;

            if (resourceStore != null)
            {
                // Texts are translated only when a global resource store exists; otherwise the
                // designer texts stay.
                resourceStore.Translate(this);
            }

            base.OnLoad(e);
        }

        public GeleiderKleur GeleiderKleur
        {
            get
            {
                return m_geleiderKleurChooser.GeleiderKleur;
            }

            set
            {
                m_geleiderKleurChooser.GeleiderKleur = value;
            }
        }

        private void m_geleiderKleurChooser_GeleiderKleurChoosen(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, so a double-click works like
            // pressing OK.
            DialogResult = WinForms.DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeleiderKleurChooserForm));
            m_btnOK = new System.Windows.Forms.Button();
            m_elementHost = new System.Windows.Forms.Integration.ElementHost();
            m_geleiderKleurChooser = new Valdator.Ixdevik.Editors.GeleiderKleurChooser();
            SuspendLayout();
            // 
            // m_btnOK
            // 
            m_btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            m_btnOK.BackColor = System.Drawing.Color.White;
            m_btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            m_btnOK.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            m_btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            m_btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            m_btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            m_btnOK.ForeColor = System.Drawing.Color.DimGray;
            m_btnOK.Location = new System.Drawing.Point(347, 336);
            m_btnOK.Name = "m_btnOK";
            m_btnOK.Size = new System.Drawing.Size(75, 23);
            m_btnOK.TabIndex = 1;
            m_btnOK.Text = "OK";
            m_btnOK.UseVisualStyleBackColor = false;
            // 
            // m_elementHost
            // 
            m_elementHost.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            m_elementHost.Location = new System.Drawing.Point(2, 2);
            m_elementHost.Name = "m_elementHost";
            m_elementHost.Size = new System.Drawing.Size(420, 328);
            m_elementHost.TabIndex = 0;
            m_elementHost.Text = "elementHost1";
            m_elementHost.Child = m_geleiderKleurChooser;
            // 
            // GeleiderKleurChooserForm
            // 
            AcceptButton = m_btnOK;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            BackColor = System.Drawing.Color.WhiteSmoke;
            ClientSize = new System.Drawing.Size(425, 362);
            Controls.Add(m_btnOK);
            Controls.Add(m_elementHost);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(375, 300);
            Name = "GeleiderKleurChooserForm";
            ShowInTaskbar = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Selecteer Geleider Kleur";
            ResumeLayout(false);
        }
    }
}
