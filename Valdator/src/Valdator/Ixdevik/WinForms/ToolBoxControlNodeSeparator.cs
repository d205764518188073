/*
 * Non-selectable toolbox row that labels a group with the Subkring text and draws a dashed line to
 * its right. Drawing uses logical coordinates that are scaled by the DPI factor.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Valdator.Ixdevik.WinForms
{
  /// <summary>
  /// ToolBoxControlNodeSeparator
  /// </summary>
  public class ToolBoxControlNodeSeparator
    : ToolBoxControlBase
  {
    /// <summary>
    /// m_subkring
    /// </summary>
    private string m_subkring;

    /// <summary>
    /// components
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// ToolBoxControlNodeSeparator
    /// </summary>
    public ToolBoxControlNodeSeparator()
    {
      // Made unselectable, so clicks on this row never select it.
      this.Size = new System.Drawing.Size((int)(150 * Globals.DpiScale), (int)(15 * Globals.DpiScale));
      Selectable = false;
      InitializeComponent();
    }

    #region Properties

    /// <summary>
    /// Subkring
    /// </summary>
    public string Subkring
    {
      get { return m_subkring; }
      set { m_subkring = value; }
    }

    #endregion

    #region methods (protected)

    /// <summary>
    /// DrawContent
    /// </summary>
    /// <param name="g"></param>
    protected override void DrawContent(Graphics g)
    {
      var state = g.Save();
      // With this scale in place, the fixed coordinates below are logical units and grow with the
      // DPI factor.
      g.ScaleTransform(Globals.DpiScale, Globals.DpiScale);

      using (Font font = DrawingResources.BuildFont(g, "Arial", 8.0f, false))
      {
        // The text starts at (2,2) and the line starts at x 20, so short group texts sit to the
        // left of the line.
        g.TryDrawString(m_subkring, font, System.Drawing.Brushes.Black, 2, 2);

        // The dashed line runs at y 9 from x 20 to Width, using both the dashed pen and the solid
        // pen.
        Utilities.TryDrawDashedLine(g, DrawingResources.PenToolBoxSeparator, DrawingResources.PenToolBoxSeparatorNoDash, 20, 9, Width, 9);
      }

      g.Restore(state);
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

    #endregion

    /// <summary>
    /// InitializeComponent
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
    }
  }
}
