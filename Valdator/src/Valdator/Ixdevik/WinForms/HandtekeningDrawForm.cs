/*
 * Shows a fixed-size dialog containing a HandtekeningDrawControl and an OK button. After the
 * dialog closes, CreateHandtekening turns the drawing into a Handtekening.
 */
using Valdator.Ixdevik.Model;
using Valdator.Math;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Valdator.Ixdevik.WinForms
{
    public class HandtekeningDrawForm : Form
    {
        #region Constructor and Private Methods
        Valdator.Globalization.ResourceStore m_resourceStore = new Valdator.Globalization.ResourceStore();

        public HandtekeningDrawForm()
        {
            InitializeComponent();
            // Uses the global store when one exists and otherwise keeps this form's own instance.
            m_resourceStore = Valdator.Globalization.ResourceStore.Global ?? m_resourceStore;
            m_resourceStore.Translate(this);
            // Set after Translate so this caption overrides whatever Translate assigned to Text.
            Text = m_resourceStore.GetSafeFormat("Text.CaptionEditSignature");
        }

        public Handtekening CreateHandtekening()
        {
            var bmp = m_handtekeningDrawControl.CreateHandtekeningBitmap();
            // The selection covers the whole bitmap using last-pixel indices: a 600×292 bitmap
            // gives a right of 599 and a bottom of 291.
            return new Handtekening()
            {
                ImageSource = bmp,
                SelectionSourceRight = bmp.Width - 1,
                SelectionSourceBottom = bmp.Height - 1
            };
        }
        #endregion

        #region Designer Code
        private System.ComponentModel.IContainer components = null;
        private Button m_btnOK;
        private OpenFileDialog m_openFileDialog;
        private HandtekeningDrawControl m_handtekeningDrawControl;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HandtekeningDrawForm));
            m_btnOK = new System.Windows.Forms.Button();
            m_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            m_handtekeningDrawControl = new HandtekeningDrawControl();
            SuspendLayout();
            // 
            // m_btnOK
            // 
            m_btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            m_btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            m_btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            m_btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            m_btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            m_btnOK.Location = new System.Drawing.Point(537, 310);
            m_btnOK.Name = "m_btnOK";
            m_btnOK.Size = new System.Drawing.Size(75, 39);
            m_btnOK.TabIndex = 18;
            m_btnOK.Text = "OK";
            m_btnOK.UseVisualStyleBackColor = true;
            // 
            // handtekeningDrawControl1
            // 
            m_handtekeningDrawControl.Location = new System.Drawing.Point(12, 12);
            m_handtekeningDrawControl.Name = "handtekeningDrawControl1";
            m_handtekeningDrawControl.Size = new System.Drawing.Size(600, 292);
            m_handtekeningDrawControl.TabIndex = 19;
            m_handtekeningDrawControl.Text = "handtekeningDrawControl1";
            // 
            // HandtekeningDrawForm
            // 
            AcceptButton = m_btnOK;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            BackColor = System.Drawing.Color.WhiteSmoke;
            ClientSize = new System.Drawing.Size(624, 361);
            Controls.Add(m_handtekeningDrawControl);
            Controls.Add(m_btnOK);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(640, 400);
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(640, 400);
            Name = "HandtekeningDrawForm";
            ShowInTaskbar = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Handtekening";
            ResumeLayout(false);

        }
        #endregion
    }
}
