namespace Valdator.Ixdevik.WinForms
{
	partial class HandtekeningImportFileForm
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
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HandtekeningImportFileForm));
			this.m_imageRenderTarget = new Valdator.Ixdevik.RenderTargets.ImageRenderTarget();
			this.m_pctZoomBig = new System.Windows.Forms.PictureBox();
			this.m_pctZoomSmall = new System.Windows.Forms.PictureBox();
			this.m_trackZoom = new System.Windows.Forms.TrackBar();
			this.m_btnOK = new System.Windows.Forms.Button();
			this.m_openFileDialog = new System.Windows.Forms.OpenFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.m_pctZoomBig)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_pctZoomSmall)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_trackZoom)).BeginInit();
			this.SuspendLayout();
			// 
			// m_pctZoomBig
			// 
			this.m_pctZoomBig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.m_pctZoomBig.Location = new System.Drawing.Point(580, 9);
			this.m_pctZoomBig.Margin = new System.Windows.Forms.Padding(0);
			this.m_pctZoomBig.Name = "m_pctZoomBig";
			this.m_pctZoomBig.Size = new System.Drawing.Size(32, 32);
			this.m_pctZoomBig.TabIndex = 16;
			this.m_pctZoomBig.TabStop = false;
			this.m_pctZoomBig.Click += new System.EventHandler(this.m_pctZoomBig_Click);
			// 
			// m_pctZoomSmall
			// 
			this.m_pctZoomSmall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.m_pctZoomSmall.Location = new System.Drawing.Point(439, 9);
			this.m_pctZoomSmall.Margin = new System.Windows.Forms.Padding(0);
			this.m_pctZoomSmall.Name = "m_pctZoomSmall";
			this.m_pctZoomSmall.Size = new System.Drawing.Size(32, 32);
			this.m_pctZoomSmall.TabIndex = 15;
			this.m_pctZoomSmall.TabStop = false;
			this.m_pctZoomSmall.Click += new System.EventHandler(this.m_pctZoomSmall_Click);
			// 
			// m_trackZoom
			// 
			this.m_trackZoom.Location = new System.Drawing.Point(474, 4);
			this.m_trackZoom.Maximum = 100;
			this.m_trackZoom.Name = "m_trackZoom";
			this.m_trackZoom.Size = new System.Drawing.Size(103, 45);
			this.m_trackZoom.TabIndex = 3;
			this.m_trackZoom.TickFrequency = 10;
			this.m_trackZoom.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.m_trackZoom.Value = 8;
			this.m_trackZoom.ValueChanged += new System.EventHandler(this.m_trackZoom_ValueChanged);
			// 
			// m_btnOK
			// 
			this.m_btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.m_btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.m_btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
			this.m_btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
			this.m_btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.m_btnOK.Location = new System.Drawing.Point(537, 310);
			this.m_btnOK.Name = "m_btnOK";
			this.m_btnOK.Size = new System.Drawing.Size(75, 39);
			this.m_btnOK.TabIndex = 18;
			this.m_btnOK.Text = "OK";
			this.m_btnOK.UseVisualStyleBackColor = true;
			// 
			// m_imageRenderTarget
			// 
			this.m_imageRenderTarget.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.m_imageRenderTarget.AutoScroll = true;
			this.m_imageRenderTarget.Location = new System.Drawing.Point(12, 55);
			this.m_imageRenderTarget.Name = "m_imageRenderTarget";
			this.m_imageRenderTarget.Size = new System.Drawing.Size(600, 249);
			this.m_imageRenderTarget.TabIndex = 2;
			// 
			// HandtekeningImportFileForm
			// 
			this.AcceptButton = this.m_btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(624, 361);
			this.Controls.Add(this.m_imageRenderTarget);
			this.Controls.Add(this.m_pctZoomBig);
			this.Controls.Add(this.m_pctZoomSmall);
			this.Controls.Add(this.m_trackZoom);
			this.Controls.Add(this.m_btnOK);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(640, 400);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(640, 400);
			this.Name = "HandtekeningImportFileForm";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Handtekening";
			((System.ComponentModel.ISupportInitialize)(this.m_pctZoomBig)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_pctZoomSmall)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_trackZoom)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private Valdator.Ixdevik.RenderTargets.ImageRenderTarget m_imageRenderTarget;
		private System.Windows.Forms.PictureBox m_pctZoomBig;
		private System.Windows.Forms.PictureBox m_pctZoomSmall;
		private System.Windows.Forms.TrackBar m_trackZoom;
		private System.Windows.Forms.Button m_btnOK;
		private System.Windows.Forms.OpenFileDialog m_openFileDialog;
	}
}
