/*
 * Base for toolbox items that paint themselves and can show a selected state. A click on a
 * selectable item sets Selected. Changing Selected raises SelectedChanged and repaints the item.
 * OnPaint fills and outlines the selection background first and then calls the virtual
 * DrawContent, which subclasses override to draw their own content on top.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Valdator.Ixdevik.WinForms
{
  /// <summary>
  /// ToolBoxControlBase
  /// </summary>
  public class ToolBoxControlBase
    : Control
  {
    /// <summary>
    /// m_selected
    /// </summary>
    private bool m_selected;

    /// <summary>
    /// m_selectable
    /// </summary>
    private bool m_selectable = true;

    /// <summary>
    /// components
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// ToolBoxControlBase
    /// </summary>
    public ToolBoxControlBase()
    {
      // These three styles make the control paint everything itself into a buffer, which avoids
      // flicker when the item is repainted.
      SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
      SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      SetStyle(ControlStyles.UserPaint, true);

      // Repaints on every resize, because subclasses draw relative to the current size.
      ResizeRedraw = true;

      // Default unscaled size; subclasses replace it with their own size.
      this.Size = new System.Drawing.Size(40, 40);
      InitializeComponent();
    }

    #region Public events

    /// <summary>
    /// Selected has changed.
    /// </summary>
    public event EventHandler SelectedChanged;

    #endregion

    #region Properties

    /// <summary>
    /// Selected
    /// </summary>
    public bool Selected
    {
      get { return m_selected; }
      set
      {
        // The early return means setting the same value raises no event and causes no repaint.
        if (m_selected == value)
        {
          return;
        }

        m_selected = value;
        OnSelectedChanged();
        Refresh();
      }
    }

    /// <summary>
    /// Selectable
    /// </summary>
    public bool Selectable
    {
      get { return m_selectable; }
      set
      {
        if (m_selectable == value)
        {
          return;
        }

        m_selectable = value;

        // Clears the selection through the Selected setter, so SelectedChanged is still raised
        // when an item becomes unselectable.
        if (!m_selectable && m_selected)
        {
          Selected = false;
        }

        Refresh();
      }
    }

    #endregion

    /// <summary>
    /// OnClick
    /// </summary>
    /// <param name="e"></param>
    protected override void OnClick(EventArgs e)
    {
      // A click only ever selects; clicking a selected item does not deselect it.
      if (m_selectable)
      {
        Selected = true;
        Refresh();
      }

      base.OnClick(e);
    }

    /// <summary>
    /// OnPaint
    /// </summary>
    /// <param name="e"></param>
    protected override void OnPaint(PaintEventArgs e)
    {
      var graphics = e.Graphics;

      Utilities.SetGraphicsRenderingModeHighQuality(graphics);

      // The selection background is drawn before DrawContent, so the content stays visible over
      // it.
      if (m_selected)
      {
        var clientRectangle = ClientRectangle;

        graphics.FillRectangle(DrawingResources.BrushToolBoxSelectionBackground, clientRectangle);
        graphics.DrawRectangle(DrawingResources.PenToolBoxSelectionBorder, clientRectangle.X, clientRectangle.Y,
          clientRectangle.Width, clientRectangle.Height);
      }

      DrawContent(graphics);
    }

    /// <summary>
    /// Draws the actual content.
    /// </summary>
    /// <param name="g">The graphics context.</param>
    protected virtual void DrawContent(Graphics g)
    {
    }

    /// <summary>
    /// Raises the <see cref="SelectedChanged"/> event.
    /// </summary>
    protected virtual void OnSelectedChanged()
    {
      // With no subscribers the event is skipped.
      if (SelectedChanged == null)
      {
        return;
      }

      SelectedChanged(this, EventArgs.Empty);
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
      components = new System.ComponentModel.Container();
    }
  }
}
