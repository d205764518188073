/*
 * A small fixed dialog with a message label and a marquee progress bar, shown while background
 * work runs. Callers set Message and Caption, and they can store a RunWorkerCompletedEventArgs on
 * the form for later reading.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Valdator.Ixdevik.WinForms
{
  /// <summary>
  /// ProgressForm
  /// </summary>
  public class ProgressForm
    : Form
  {
    #region private fields

    /// <summary>
    /// Only read and written through the property; the form itself never looks at it.
    /// </summary>
    private RunWorkerCompletedEventArgs m_runWorkerCompletedEventArgs;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label m_lblMessage;
    private System.Windows.Forms.ProgressBar m_progressBar;

    #endregion

    #region constructors

    /// <summary>
    /// ProgressForm
    /// </summary>
    public ProgressForm()
    {
      InitializeComponent();

      // Overrides the designer height with a DPI-scaled value; for example, a scale of 1.5 gives
      // 125 × 1.5 = 187.5, which is truncated to 187.
      Height = (int)(125 * Globals.DpiScale);
    }

    #endregion

    #region public properties

    /// <summary>
    /// Message
    /// </summary>
    public string Message
    {
      get { return m_lblMessage.Text; }
      set { m_lblMessage.Text = value; }
    }

    /// <summary>
    /// Caption
    /// </summary>
    public string Caption
    {
      // Caption is another name for the window title in Text.
      get { return Text; }
      set { Text = value; }
    }

    /// <summary>
    /// RunWorkerCompletedEventArgs
    /// </summary>
    public RunWorkerCompletedEventArgs RunWorkerCompletedEventArgs
    {
      get { return m_runWorkerCompletedEventArgs; }
      set { m_runWorkerCompletedEventArgs = value; }
    }

    #endregion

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

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressForm));
      this.m_lblMessage = new System.Windows.Forms.Label();
      this.m_progressBar = new System.Windows.Forms.ProgressBar();
      this.SuspendLayout();
      // 
      // m_lblMessage
      // 
      this.m_lblMessage.AutoSize = true;
      this.m_lblMessage.Location = new System.Drawing.Point(12, 9);
      this.m_lblMessage.Name = "m_lblMessage";
      this.m_lblMessage.Size = new System.Drawing.Size(74, 26);
      this.m_lblMessage.TabIndex = 0;
      this.m_lblMessage.Text = "m_lblMessage\r\nm_lblMessage";
      // 
      // m_progressBar
      // 
      this.m_progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.m_progressBar.Location = new System.Drawing.Point(12, 38);
      this.m_progressBar.MarqueeAnimationSpeed = 150;
      this.m_progressBar.Name = "m_progressBar";
      this.m_progressBar.Size = new System.Drawing.Size(370, 17);
      this.m_progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
      this.m_progressBar.TabIndex = 1;
      // 
      // ProgressForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(394, 86);
      this.ControlBox = false;
      this.Controls.Add(this.m_progressBar);
      this.Controls.Add(this.m_lblMessage);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ProgressForm";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "ProgressScreen";
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
