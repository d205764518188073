/*
 * Toolbox item that draws the symbol of a model Node. It scales the symbol around the item's
 * centre and sizes the item to fit that symbol. Setting Node resizes the item. DrawContent asks
 * the renderer registry for a renderer for the node's NodeForSituatieschema and draws it in black,
 * or in light grey when the item is not selectable.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;

namespace Valdator.Ixdevik.WinForms
{
  /// <summary>
  /// ToolBoxControlNode
  /// </summary>
  public class ToolBoxControlNode
    : ToolBoxControlBase
  {
    #region Fields (private)

    /// <summary>
    /// m_node
    /// </summary>
    private Node m_node;

    /// <summary>
    /// m_countIndex
    /// </summary>
    private int m_countIndex;

    /// <summary>
    /// m_isEendraadschemaNode
    /// </summary>
    private bool m_isEendraadschemaNode;

    /// <summary>
    /// components
    /// </summary>
    private System.ComponentModel.IContainer components;

    #endregion Fields (private)

    #region Constructors (public)

    /// <summary>
    /// ToolBoxControlNode
    /// </summary>
    public ToolBoxControlNode()
    {
      // Default size before a node is assigned, scaled by the DPI factor.
      this.Size = new System.Drawing.Size((int)(40*Globals.DpiScale), (int)(40 * Globals.DpiScale));
      InitializeComponent();
    }

    #endregion Constructors (public)

    #region Methods (protected)

    /// <summary>
    /// DrawContent
    /// </summary>
    /// <param name="g"></param>
    protected override void DrawContent(System.Drawing.Graphics g)
    {
      // Draws nothing when no node is set.
      if (m_node != null)
      {
        // The transform is saved here and restored at the end, so the translation and scaling do
        // not affect later drawing on this Graphics.
        GraphicsState graphicsState = g.Save();

        // Moves the origin to the item's centre, so shapes drawn around (0,0) appear centred.
        g.TranslateTransform(Width/2, Height/2);
        // Each model unit becomes NodeRenderScale (4) times the DPI scale in pixels.
        g.ScaleTransform(Definitions.NodeRenderScale*Globals.DpiScale, Definitions.NodeRenderScale*Globals.DpiScale);

        Color color = Selectable ? Color.Black : Color.LightGray;

        // A new renderer is fetched for each paint and disposed when the using block ends.
        using (INodeRenderer nodeRenderer = NodeRendererRegistry.Instance.GetRenderer(m_node.NodeForSituatieschema))
        {
          nodeRenderer.Render(g, color, NodeRenderContext.GrondplanToolboxNode, false);
        }

        g.Restore(graphicsState);
      }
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

    #endregion Methods (protected)

    #region Properties

    /// <summary>
    /// Node
    /// </summary>
    public Node Node
    {
      get { return m_node; }
      set
      {
        m_node = value;

        if (m_node != null)
        {
          // Width is the symbol width × 4 + 6, scaled and capped at 140 × scale, while height has
          // no cap. For example, at scale 1 a 10 × 8 symbol gives min(140, 46) = 46 by 38. Setting
          // Node to null keeps the current size.
          this.Size = new System.Drawing.Size(System.Math.Min((int)(140 * Globals.DpiScale), (int)((m_node.NodeForSituatieschema.Width * Definitions.NodeRenderScale + 6) * Globals.DpiScale)), (int)((m_node.NodeForSituatieschema.Height * Definitions.NodeRenderScale + 6) * Globals.DpiScale));
        }
      }
    }

    /// <summary>
    /// IsEendraadschemaNode
    /// </summary>
    public bool IsEendraadschemaNode
    {
      get { return m_isEendraadschemaNode; }
      set { m_isEendraadschemaNode = value; }
    }

    /// <summary>
    /// CountIndex
    /// </summary>
    public int CountIndex
    {
      get { return m_countIndex; }
      set { m_countIndex = value; }
    }

    #endregion

    /// <summary>
    /// InitializeComponent
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
    }

    #region Definitions

    /// <summary>
    /// Definitions
    /// </summary>
    private static class Definitions
    {
      /// <summary>
      /// NodeRenderScale
      /// </summary>
      public const float NodeRenderScale = 4;
    }

    #endregion
  }
}
