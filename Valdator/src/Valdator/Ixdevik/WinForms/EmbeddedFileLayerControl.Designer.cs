using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Valdator.Ixdevik.WinForms
{
    partial class EmbeddedFileLayerControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_chkEnabled = new System.Windows.Forms.CheckBox();
            this.m_lblLayerName = new System.Windows.Forms.Label();
            this.m_pnlLayerColor = new System.Windows.Forms.Panel();
            this.m_pnlSeparator = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // m_chkEnabled
            // 
            this.m_chkEnabled.AutoSize = true;
            this.m_chkEnabled.Location = new System.Drawing.Point(3, 2);
            this.m_chkEnabled.Name = "m_chkEnabled";
            this.m_chkEnabled.Size = new System.Drawing.Size(15, 14);
            this.m_chkEnabled.TabIndex = 0;
            this.m_chkEnabled.UseVisualStyleBackColor = true;
            this.m_chkEnabled.CheckedChanged += new System.EventHandler(this.m_chkEnabled_CheckedChanged);
            // 
            // m_lblLayerName
            // 
            this.m_lblLayerName.AutoSize = true;
            this.m_lblLayerName.Location = new System.Drawing.Point(36, 2);
            this.m_lblLayerName.Name = "m_lblLayerName";
            this.m_lblLayerName.Size = new System.Drawing.Size(64, 13);
            this.m_lblLayerName.TabIndex = 1;
            this.m_lblLayerName.Text = "(layer name)";
            // 
            // m_pnlLayerColor
            // 
            this.m_pnlLayerColor.BackColor = System.Drawing.Color.Orange;
            this.m_pnlLayerColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_pnlLayerColor.Location = new System.Drawing.Point(17, 2);
            this.m_pnlLayerColor.Name = "m_pnlLayerColor";
            this.m_pnlLayerColor.Size = new System.Drawing.Size(13, 13);
            this.m_pnlLayerColor.TabIndex = 2;
            // 
            // m_pnlSeparator
            // 
            this.m_pnlSeparator.BackColor = System.Drawing.Color.DarkGray;
            this.m_pnlSeparator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_pnlSeparator.Location = new System.Drawing.Point(0, 18);
            this.m_pnlSeparator.Name = "m_pnlSeparator";
            this.m_pnlSeparator.Size = new System.Drawing.Size(293, 1);
            this.m_pnlSeparator.TabIndex = 3;
            // 
            // EmbeddedFileLayerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_pnlSeparator);
            this.Controls.Add(this.m_pnlLayerColor);
            this.Controls.Add(this.m_lblLayerName);
            this.Controls.Add(this.m_chkEnabled);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EmbeddedFileLayerControl";
            this.Size = new System.Drawing.Size(293, 19);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox m_chkEnabled;
        private System.Windows.Forms.Label m_lblLayerName;
        private System.Windows.Forms.Panel m_pnlLayerColor;
        private System.Windows.Forms.Panel m_pnlSeparator;
    }
}
