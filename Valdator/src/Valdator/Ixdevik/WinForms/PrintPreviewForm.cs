/*
 * Shows a print preview of a PrintDocument, with a header bar for paging through the preview and
 * for changing the printer. Assigning PrintDocument passes the document to the preview control and
 * refreshes the printer name label. The previous and next buttons move the control's StartPage and
 * then rebuild the page label. The settings button opens a print dialog on the same document. When
 * that dialog is confirmed, it copies the chosen settings back into the document and redraws the
 * preview. All user-facing texts are looked up through a ResourceStore.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using Valdator.Globalization;
using Valdator.Ixdevik.Properties;

namespace Valdator.Ixdevik.WinForms
{
  /// <summary>
  /// Afdrukvoorbeeld.
  /// </summary>
  public class PrintPreviewForm
    : Form
  {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.PrintPreviewControl m_printPreviewControl;
    private System.Windows.Forms.Label m_lblCurrentPage;
    private System.Windows.Forms.Button m_btnPageNext;
    private System.Windows.Forms.Button m_btnPagePrevious;
    private System.Windows.Forms.Panel m_pnlHeader;
    private System.Windows.Forms.Button m_btnPrinterSettings;
    private System.Windows.Forms.Label m_lblPrinterName;
    private System.Windows.Forms.Label m_lblPrinterHeader;
    private System.Windows.Forms.Panel m_pnlSeparator;

    /// <summary>
    /// m_resourceStore
    /// </summary>
    private ResourceStore m_resourceStore = new ResourceStore();

    /// <summary>
    /// PrintPreviewForm
    /// </summary>
    public PrintPreviewForm()
    {
      InitializeComponent();

      // Uses the global store when one is set; otherwise it keeps the instance created in the
      // field initializer, so m_resourceStore is never null here.
      m_resourceStore = ResourceStore.Global ?? m_resourceStore;
      // Runs after InitializeComponent because translation works on controls that must already
      // exist.
      m_resourceStore.Translate(this);

      m_btnPagePrevious.Image = Utilities.GetScaledImage(Resources.page_previous);
      m_btnPageNext.Image = Utilities.GetScaledImage(Resources.page_next);
    }

    #region Properties

    /// <summary>
    /// PrintDocument
    /// </summary>
    public PrintDocument PrintDocument
    {
      get
      {
        return m_printPreviewControl.Document;
      }
      // Setting the document also updates the printer label, so a form that is already loaded
      // shows the new document's printer.
      set
      {
        m_printPreviewControl.Document = value;
        DisplayPrinterName();
      }
    }

    #endregion

    #region Event handlers

    /// <summary>
    /// OnLoad
    /// </summary>
    /// <param name="e"></param>
    protected override void OnLoad(EventArgs e)
    {
      // Refreshes both labels after loading, when the document may already have been assigned.
      base.OnLoad(e);
      SetPageLabel();
      DisplayPrinterName();
    }

    /// <summary>
    /// m_btnPagePrevious_Click
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void m_btnPagePrevious_Click(object sender, EventArgs e)
    {
      // Keeps StartPage at 0 or higher; the label is refreshed even when the page did not change.
      if (m_printPreviewControl.StartPage > 0)
      {
        m_printPreviewControl.StartPage--;
      }

      SetPageLabel();
    }

    /// <summary>
    /// m_btnPageNext_Click
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void m_btnPageNext_Click(object sender, EventArgs e)
    {
      m_printPreviewControl.StartPage++;
      SetPageLabel();
    }

    /// <summary>
    /// SetPageLabel
    /// </summary>
    private void SetPageLabel()
    {
      // StartPage is zero-based and the label is one-based, so StartPage 2 shows the looked-up
      // page text followed by 3.
      m_lblCurrentPage.Text = string.Format(CultureInfo.InvariantCulture, "{0} {1}", m_resourceStore.GetSafe("Text.Pagina"), m_printPreviewControl.StartPage + 1);
    }

    /// <summary>
    /// m_btnPrinterSettings_Click
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void m_btnPrinterSettings_Click(object sender, EventArgs e)
    {
      var pd = new PrintDialog();
      // The dialog works on the previewed document, so its initial choices come from that
      // document's current printer settings.
      pd.Document = m_printPreviewControl.Document;
      pd.AllowSomePages = true;
      pd.UseEXDialog = true;

      DialogResult dr;

      // The using block covers only the modal call, so whatever this object sets up is disposed as
      // soon as the dialog closes.
      using (new SetPrintDialogButton(1, m_resourceStore.GetSafe("Controls.m_btnPrintPreview.Text")))
      {
        dr = pd.ShowDialog();
      }

      // On cancel the document's settings and the preview stay unchanged.
      if (dr != DialogResult.OK)
      {
        return;
      }

      // Copies the chosen settings into the document and invalidates the preview so its pages are
      // rendered again for the new printer.
      m_printPreviewControl.Document.PrinterSettings = pd.PrinterSettings;
      m_printPreviewControl.InvalidatePreview();

      DisplayPrinterName();
      SetPageLabel();
    }

    #endregion

    /// <summary>
    /// DisplayPrinterName
    /// </summary>
    private void DisplayPrinterName()
    {
      // Shows a fallback text when there is no document, no settings, or settings that do not name
      // a valid printer.
      if (PrintDocument == null || PrintDocument.PrinterSettings == null ||
          !PrintDocument.PrinterSettings.IsValid)
      {
        m_lblPrinterName.Text = m_resourceStore.GetSafe("Text.MessageNoPrinterInstalledShort");
        return;
      }

      m_lblPrinterName.Text = PrintDocument.PrinterSettings.PrinterName;
    }

    #region Dispose & InitializeComponent

    /// <summary>
    /// Dispose
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// InitializeComponent
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintPreviewForm));
      this.m_printPreviewControl = new System.Windows.Forms.PrintPreviewControl();
      this.m_lblCurrentPage = new System.Windows.Forms.Label();
      this.m_btnPageNext = new System.Windows.Forms.Button();
      this.m_btnPagePrevious = new System.Windows.Forms.Button();
      this.m_pnlHeader = new System.Windows.Forms.Panel();
      this.m_pnlSeparator = new System.Windows.Forms.Panel();
      this.m_lblPrinterName = new System.Windows.Forms.Label();
      this.m_lblPrinterHeader = new System.Windows.Forms.Label();
      this.m_btnPrinterSettings = new System.Windows.Forms.Button();
      this.m_pnlHeader.SuspendLayout();
      this.SuspendLayout();
      // 
      // m_printPreviewControl
      // 
      this.m_printPreviewControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.m_printPreviewControl.Location = new System.Drawing.Point(-1, 69);
      this.m_printPreviewControl.Margin = new System.Windows.Forms.Padding(0);
      this.m_printPreviewControl.Name = "m_printPreviewControl";
      this.m_printPreviewControl.Size = new System.Drawing.Size(785, 492);
      this.m_printPreviewControl.TabIndex = 0;
      this.m_printPreviewControl.UseAntiAlias = true;
      // 
      // m_lblCurrentPage
      // 
      this.m_lblCurrentPage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_lblCurrentPage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(1)))), ((int)(((byte)(61)))));
      this.m_lblCurrentPage.Location = new System.Drawing.Point(34, 3);
      this.m_lblCurrentPage.Name = "m_lblCurrentPage";
      this.m_lblCurrentPage.Size = new System.Drawing.Size(80, 26);
      this.m_lblCurrentPage.TabIndex = 23;
      this.m_lblCurrentPage.Text = "Pagina 1";
      this.m_lblCurrentPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // m_btnPageNext
      // 
      this.m_btnPageNext.BackColor = System.Drawing.Color.White;
      this.m_btnPageNext.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
      this.m_btnPageNext.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
      this.m_btnPageNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
      this.m_btnPageNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.m_btnPageNext.ForeColor = System.Drawing.Color.Black;
      this.m_btnPageNext.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.m_btnPageNext.Location = new System.Drawing.Point(120, 3);
      this.m_btnPageNext.Name = "m_btnPageNext";
      this.m_btnPageNext.Size = new System.Drawing.Size(25, 26);
      this.m_btnPageNext.TabIndex = 22;
      this.m_btnPageNext.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.m_btnPageNext.UseVisualStyleBackColor = false;
      this.m_btnPageNext.Click += new System.EventHandler(this.m_btnPageNext_Click);
      // 
      // m_btnPagePrevious
      // 
      this.m_btnPagePrevious.BackColor = System.Drawing.Color.White;
      this.m_btnPagePrevious.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
      this.m_btnPagePrevious.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
      this.m_btnPagePrevious.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
      this.m_btnPagePrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.m_btnPagePrevious.ForeColor = System.Drawing.Color.Black;
      this.m_btnPagePrevious.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.m_btnPagePrevious.Location = new System.Drawing.Point(3, 3);
      this.m_btnPagePrevious.Name = "m_btnPagePrevious";
      this.m_btnPagePrevious.Size = new System.Drawing.Size(25, 26);
      this.m_btnPagePrevious.TabIndex = 21;
      this.m_btnPagePrevious.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.m_btnPagePrevious.UseVisualStyleBackColor = false;
      this.m_btnPagePrevious.Click += new System.EventHandler(this.m_btnPagePrevious_Click);
      // 
      // m_pnlHeader
      // 
      this.m_pnlHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.m_pnlHeader.BackColor = System.Drawing.Color.WhiteSmoke;
      this.m_pnlHeader.Controls.Add(this.m_pnlSeparator);
      this.m_pnlHeader.Controls.Add(this.m_lblPrinterName);
      this.m_pnlHeader.Controls.Add(this.m_lblPrinterHeader);
      this.m_pnlHeader.Controls.Add(this.m_btnPrinterSettings);
      this.m_pnlHeader.Controls.Add(this.m_lblCurrentPage);
      this.m_pnlHeader.Controls.Add(this.m_btnPageNext);
      this.m_pnlHeader.Controls.Add(this.m_btnPagePrevious);
      this.m_pnlHeader.Location = new System.Drawing.Point(-1, 0);
      this.m_pnlHeader.Margin = new System.Windows.Forms.Padding(0);
      this.m_pnlHeader.Name = "m_pnlHeader";
      this.m_pnlHeader.Size = new System.Drawing.Size(785, 69);
      this.m_pnlHeader.TabIndex = 24;
      // 
      // m_pnlSeparator
      // 
      this.m_pnlSeparator.BackColor = System.Drawing.Color.Gainsboro;
      this.m_pnlSeparator.Location = new System.Drawing.Point(150, 4);
      this.m_pnlSeparator.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.m_pnlSeparator.Name = "m_pnlSeparator";
      this.m_pnlSeparator.Size = new System.Drawing.Size(3, 60);
      this.m_pnlSeparator.TabIndex = 28;
      // 
      // m_lblPrinterName
      // 
      this.m_lblPrinterName.AutoSize = true;
      this.m_lblPrinterName.Location = new System.Drawing.Point(158, 22);
      this.m_lblPrinterName.Name = "m_lblPrinterName";
      this.m_lblPrinterName.Size = new System.Drawing.Size(37, 13);
      this.m_lblPrinterName.TabIndex = 26;
      this.m_lblPrinterName.Text = "Printer";
      // 
      // m_lblPrinterHeader
      // 
      this.m_lblPrinterHeader.AutoSize = true;
      this.m_lblPrinterHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_lblPrinterHeader.Location = new System.Drawing.Point(158, 3);
      this.m_lblPrinterHeader.Name = "m_lblPrinterHeader";
      this.m_lblPrinterHeader.Size = new System.Drawing.Size(46, 13);
      this.m_lblPrinterHeader.TabIndex = 25;
      this.m_lblPrinterHeader.Text = "Printer";
      // 
      // m_btnPrinterSettings
      // 
      this.m_btnPrinterSettings.BackColor = System.Drawing.Color.White;
      this.m_btnPrinterSettings.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
      this.m_btnPrinterSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
      this.m_btnPrinterSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
      this.m_btnPrinterSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.m_btnPrinterSettings.ForeColor = System.Drawing.Color.DimGray;
      this.m_btnPrinterSettings.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.m_btnPrinterSettings.Location = new System.Drawing.Point(158, 39);
      this.m_btnPrinterSettings.Name = "m_btnPrinterSettings";
      this.m_btnPrinterSettings.Size = new System.Drawing.Size(163, 25);
      this.m_btnPrinterSettings.TabIndex = 24;
      this.m_btnPrinterSettings.Text = "Instellen...";
      this.m_btnPrinterSettings.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.m_btnPrinterSettings.UseVisualStyleBackColor = false;
      this.m_btnPrinterSettings.Click += new System.EventHandler(this.m_btnPrinterSettings_Click);
      // 
      // PrintPreviewForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(784, 561);
      this.Controls.Add(this.m_pnlHeader);
      this.Controls.Add(this.m_printPreviewControl);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(640, 480);
      this.Name = "PrintPreviewForm";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Afdrukvoorbeeld";
      this.m_pnlHeader.ResumeLayout(false);
      this.m_pnlHeader.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
