/*
 * Thin, non-selectable toolbox divider that draws one dashed horizontal line across its full
 * width.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Valdator.Ixdevik.WinForms
{
  /// <summary>
  /// ToolBoxControlSeparator
  /// </summary>
  public class ToolBoxControlSeparator
    : ToolBoxControlBase
  {
    /// <summary>
    /// components
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// ToolBoxControlSeparator
    /// </summary>
    public ToolBoxControlSeparator()
    {
      // This size is not scaled by the DPI factor, unlike the other toolbox items; 3 pixels of
      // height leave room for the line at y 1.
      this.Size = new System.Drawing.Size(120, 3);
      Selectable = false;
      InitializeComponent();
    }

    /// <summary>
    /// DrawContent
    /// </summary>
    /// <param name="g"></param>
    protected override void DrawContent(Graphics g)
    {
      // Draws at y 1, the middle row of the 3-pixel-high control, from the left edge to Width.
      Utilities.TryDrawDashedLine(g, DrawingResources.PenToolBoxSeparator, DrawingResources.PenToolBoxSeparatorNoDash, 0,
        1, Width, 1);
    }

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
      this.SuspendLayout();
      this.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
      this.ResumeLayout(false);
    }
  }
}
