/*
 * Dialog shown after an unexpected error: stacked labels in a one-column table tell the user that
 * a details file was written to the desktop and ask them to mail it. The file's name appears in a
 * bold label set through FileName. Clicking the link label starts a new mail message whose body
 * names that same file.
 */
using System.Diagnostics;
using System.Windows.Forms;

namespace Valdator.Ixdevik.WinForms
{
    public class ExceptionForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label m_lblExceptionTitle;
        private Label m_lblExceptionInfo1;
        private Label m_lblExceptionInfo2;
        private TableLayoutPanel tableLayoutPanel1;
        private Label m_lblExceptionInfo3;
        private LinkLabel m_lblExceptionInfo4;
        private Label m_lblExceptionInfo5;

        public ExceptionForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// FileName reads and writes the bold label's text directly and keeps no storage of its
        /// own; until it is set, the label shows its placeholder text.
        /// </summary>
        public string FileName { get { return m_lblExceptionInfo2.Text; } set { m_lblExceptionInfo2.Text= value; } }


        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The mailto URI is passed to the shell's registered mail handler. Any exception
                // from that launch is caught and ignored.
                Process.Start("mailto:info@vendor.example?subject=Onverwachte%20fout%20in%20Ixdevik&body=Gelieve bestand '" + FileName + "' als bijlage toe te voegen.  Dit bestand vind je terug op je bureaublad.");
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExceptionForm));
            this.m_lblExceptionTitle = new System.Windows.Forms.Label();
            this.m_lblExceptionInfo1 = new System.Windows.Forms.Label();
            this.m_lblExceptionInfo2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.m_lblExceptionInfo3 = new System.Windows.Forms.Label();
            this.m_lblExceptionInfo4 = new System.Windows.Forms.LinkLabel();
            this.m_lblExceptionInfo5 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_lblExceptionTitle
            // 
            this.m_lblExceptionTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_lblExceptionTitle.AutoSize = true;
            this.m_lblExceptionTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblExceptionTitle.ForeColor = System.Drawing.Color.DarkRed;
            this.m_lblExceptionTitle.Location = new System.Drawing.Point(18, 0);
            this.m_lblExceptionTitle.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            this.m_lblExceptionTitle.Name = "m_lblExceptionTitle";
            this.m_lblExceptionTitle.Size = new System.Drawing.Size(482, 19);
            this.m_lblExceptionTitle.TabIndex = 0;
            this.m_lblExceptionTitle.Text = "Er is een onverwachte fout opgetreden in het programma!";
            this.m_lblExceptionTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_lblExceptionInfo1
            // 
            this.m_lblExceptionInfo1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_lblExceptionInfo1.AutoSize = true;
            this.m_lblExceptionInfo1.Location = new System.Drawing.Point(48, 29);
            this.m_lblExceptionInfo1.Name = "m_lblExceptionInfo1";
            this.m_lblExceptionInfo1.Size = new System.Drawing.Size(421, 13);
            this.m_lblExceptionInfo1.TabIndex = 1;
            this.m_lblExceptionInfo1.Text = "Op uw bureaublad werd een tekstbestand weggeschreven met details over deze fout:";
            this.m_lblExceptionInfo1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_lblExceptionInfo2
            // 
            this.m_lblExceptionInfo2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_lblExceptionInfo2.AutoSize = true;
            this.m_lblExceptionInfo2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblExceptionInfo2.Location = new System.Drawing.Point(194, 52);
            this.m_lblExceptionInfo2.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.m_lblExceptionInfo2.Name = "m_lblExceptionInfo2";
            this.m_lblExceptionInfo2.Size = new System.Drawing.Size(130, 18);
            this.m_lblExceptionInfo2.TabIndex = 2;
            this.m_lblExceptionInfo2.Text = "(Bestandsnaam)";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.m_lblExceptionInfo3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.m_lblExceptionTitle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.m_lblExceptionInfo2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.m_lblExceptionInfo1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.m_lblExceptionInfo4, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.m_lblExceptionInfo5, 0, 5);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(518, 252);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // m_lblExceptionInfo3
            // 
            this.m_lblExceptionInfo3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_lblExceptionInfo3.AutoSize = true;
            this.m_lblExceptionInfo3.Location = new System.Drawing.Point(24, 80);
            this.m_lblExceptionInfo3.Name = "m_lblExceptionInfo3";
            this.m_lblExceptionInfo3.Size = new System.Drawing.Size(469, 26);
            this.m_lblExceptionInfo3.TabIndex = 3;
            this.m_lblExceptionInfo3.Text = "Mogen wij vragen dit bestand als bijlage door te mailen naar ons, zo kunnen we dez" +
    "e fout in een volgende update voorkomen:";
            this.m_lblExceptionInfo3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_lblExceptionInfo4
            // 
            this.m_lblExceptionInfo4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_lblExceptionInfo4.AutoSize = true;
            this.m_lblExceptionInfo4.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblExceptionInfo4.Location = new System.Drawing.Point(192, 116);
            this.m_lblExceptionInfo4.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.m_lblExceptionInfo4.Name = "m_lblExceptionInfo4";
            this.m_lblExceptionInfo4.Size = new System.Drawing.Size(134, 18);
            this.m_lblExceptionInfo4.TabIndex = 4;
            this.m_lblExceptionInfo4.TabStop = true;
            this.m_lblExceptionInfo4.Text = "info@vendor.example";
            this.m_lblExceptionInfo4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // m_lblExceptionInfo5
            // 
            this.m_lblExceptionInfo5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_lblExceptionInfo5.AutoSize = true;
            this.m_lblExceptionInfo5.Location = new System.Drawing.Point(10, 154);
            this.m_lblExceptionInfo5.Margin = new System.Windows.Forms.Padding(3, 20, 3, 0);
            this.m_lblExceptionInfo5.Name = "m_lblExceptionInfo5";
            this.m_lblExceptionInfo5.Size = new System.Drawing.Size(498, 26);
            this.m_lblExceptionInfo5.TabIndex = 5;
            this.m_lblExceptionInfo5.Text = "Wij raden aan dat u nog probeert het huidige document te bewaren, en dat u daarna" +
    " Ixdevik afsluit en terug opstart.  Wij excuseren ons voor het ongemak en het ev" +
    "entuele verlies van gegevens.";
            this.m_lblExceptionInfo5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // ExceptionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(542, 276);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExceptionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Onverwachte fout opgetreden - Ixdevik";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
