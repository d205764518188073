/*
 * Adds a resizable rectangular selection, kept in world coordinates, to a render target. The mouse
 * handlers share three pieces of state: the edge or corner being dragged, the start point of a new
 * rubber-band selection, and the selection rectangle itself. OnMouseDown sets one of the first
 * two, OnMouseMove reshapes the rectangle while either is set, and OnMouseUp clears both. Derived
 * targets call PaintSelection once their scale transform is applied; it dims everything outside
 * the selection and draws its outline and handle triangles. Changes are reported through
 * SelectedAreaChanged and a flag that stays set once raised.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Valdator.Ixdevik.RenderTargets
{
  public class SelectionRenderTarget : RenderTarget
  {
    /// <summary>
    /// Which edge or corner of the selection the cursor is near, as found by GetZone; NotOnBorder
    /// means none.
    /// </summary>
    private enum RectangleZone
    {
      NotOnBorder,
      TopLeft,
      Top,
      TopRight,
      Right,
      BottomRight,
      Bottom,
      BottomLeft,
      Left
    }

    /// <summary>
    /// Half-transparent orange (alpha 128) used for the handle triangles.
    /// </summary>
    private static readonly Color ColorAnchor = Color.FromArgb(128, Color.DarkOrange);

    public event EventHandler<EventArgs> SelectedAreaChanged;
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public RectangleF SelectedArea
    {
      get
      {
        return m_selectedArea_WorldSpace;
      }
      set
      {
        // Assigning an equal rectangle raises no event. Unlike SelectAll and mouse edits, this
        // setter neither sets the changed flag nor repaints.
        if(value == m_selectedArea_WorldSpace)
          return;
        m_selectedArea_WorldSpace = value;
        OnSelectedAreaChanged();
      }
    }
    /// <summary>
    /// Becomes true on the first mouse edit or SelectAll and stays true, since nothing in this
    /// class resets it.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool SelectedAreaHasChanged
    {
      get
      {
        return m_selectedAreaHasChanged;
      }
    }

    /// <summary>
    /// Grab distance in screen pixels; GetZone divides it by the render scale to get world units.
    /// </summary>
    private const float c_hitTestDistance = 10f;
    private RectangleF m_selectedArea_WorldSpace;
    /// <summary>
    /// Non-null only between a left press on a border and the next mouse up; while it is set, mouse
    /// moves resize the selection.
    /// </summary>
    private RectangleZone? m_zoneMoving;
    private PointF m_zoneMovingStartPos_WorldSpace;
    private bool m_selectedAreaHasChanged;
    /// <summary>
    /// Anchor of a rubber-band selection. It is set when a left press lands inside the world area
    /// away from the border, and cleared on mouse up.
    /// </summary>
    private PointF? m_selectionAreaStart;

    public void SelectAll()
    {
      // The field is written directly, so unlike the SelectedArea setter the event fires even if
      // the selection already covered the whole world area.
      m_selectedArea_WorldSpace = WorldArea;
      m_selectedAreaHasChanged = true;
      Refresh();
      OnSelectedAreaChanged();
    }

    protected void PaintSelection(PaintEventArgs e)
    {
      var g = e.Graphics;
      var state = g.Save();

      //Calculate the borders of the screen
      var worldBorderLeftTop = PixToWorldPosition(0, 0);
      // The pixel corners of the control, mapped into world space, give the visible region, so the
      // dimming reaches the window edges at any zoom.
      var worldBorderRightBottom = PixToWorldPosition(Width, Height);

      //The borders around the selection
      using(var brushNotInSection = new SolidBrush(Color.FromArgb(192, Color.DimGray)))
      {
        // The left and right bands span the full visible height, while the top and bottom bands
        // span only the selection's width, so no area gets the 192-alpha grey twice.
        if(worldBorderLeftTop.X < m_selectedArea_WorldSpace.Left)
          g.FillRectangle(brushNotInSection, worldBorderLeftTop.X, worldBorderLeftTop.Y, m_selectedArea_WorldSpace.Left - worldBorderLeftTop.X, worldBorderRightBottom.Y - worldBorderLeftTop.Y);
        if(worldBorderLeftTop.Y < m_selectedArea_WorldSpace.Top)
          g.FillRectangle(brushNotInSection, m_selectedArea_WorldSpace.Left, worldBorderLeftTop.Y, m_selectedArea_WorldSpace.Right - m_selectedArea_WorldSpace.Left, m_selectedArea_WorldSpace.Top - worldBorderLeftTop.Y);
        if(worldBorderRightBottom.X > m_selectedArea_WorldSpace.Right)
          g.FillRectangle(brushNotInSection, m_selectedArea_WorldSpace.Right, worldBorderLeftTop.Y, worldBorderRightBottom.X - m_selectedArea_WorldSpace.Right, worldBorderRightBottom.Y - worldBorderLeftTop.Y);
        if(worldBorderRightBottom.Y > m_selectedArea_WorldSpace.Bottom)
          g.FillRectangle(brushNotInSection, m_selectedArea_WorldSpace.Left, m_selectedArea_WorldSpace.Bottom, m_selectedArea_WorldSpace.Right - m_selectedArea_WorldSpace.Left, worldBorderRightBottom.Y - m_selectedArea_WorldSpace.Bottom);

        //Draw selection rectangle
        using(var penSections = DrawingResources.BuildGrondplanSelectionAreaPen(GetRenderScale()))
        using(var penSectionsInvDash = DrawingResources.BuildGrondplanSelectionAreaPenNoDash(GetRenderScale()))
          Utilities.TryDrawDashedRectangle(g, penSections, penSectionsInvDash, m_selectedArea_WorldSpace.X, m_selectedArea_WorldSpace.Y, m_selectedArea_WorldSpace.Width, m_selectedArea_WorldSpace.Height);

        //Draw triangles
        float pixNoMargin = (12f) / (float)GetRenderScale();
        // Handle sizes are fixed in screen pixels and divided by the scale to get world units: at
        // scale 2 a triangle is 6 world units wide and sits 2.5 units from the edge.
        float pixMargin = (5f) / (float)GetRenderScale();
        // These four triangles sit just outside the middle of each edge and point away from the
        // selection.
        DrawTriangle(g, (m_selectedArea_WorldSpace.Left + m_selectedArea_WorldSpace.Right) / 2f, m_selectedArea_WorldSpace.Top - pixMargin, 0f, pixNoMargin);
        DrawTriangle(g, (m_selectedArea_WorldSpace.Left + m_selectedArea_WorldSpace.Right) / 2f, m_selectedArea_WorldSpace.Bottom + pixMargin, 180f, pixNoMargin);
        DrawTriangle(g, m_selectedArea_WorldSpace.Right + pixMargin, (m_selectedArea_WorldSpace.Top + m_selectedArea_WorldSpace.Bottom) / 2f, 90f, pixNoMargin);
        DrawTriangle(g, m_selectedArea_WorldSpace.Left - pixMargin, (m_selectedArea_WorldSpace.Top + m_selectedArea_WorldSpace.Bottom) / 2f, -90f, pixNoMargin);

        // Inward-pointing triangles are drawn inside the edges only when the selection spans more
        // than two triangle sizes, i.e. more than 24 screen pixels, so they have room.
        if(m_selectedArea_WorldSpace.Height > 2.0 * pixNoMargin)
        {
          DrawTriangle(g, (m_selectedArea_WorldSpace.Left + m_selectedArea_WorldSpace.Right) / 2f, m_selectedArea_WorldSpace.Top + pixMargin, 180f, pixNoMargin);
          DrawTriangle(g, (m_selectedArea_WorldSpace.Left + m_selectedArea_WorldSpace.Right) / 2f, m_selectedArea_WorldSpace.Bottom - pixMargin, 0f, pixNoMargin);
        }
        if(m_selectedArea_WorldSpace.Width > 2.0 * pixNoMargin)
        {
          DrawTriangle(g, m_selectedArea_WorldSpace.Right - pixMargin, (m_selectedArea_WorldSpace.Top + m_selectedArea_WorldSpace.Bottom) / 2f, -90f, pixNoMargin);
          DrawTriangle(g, m_selectedArea_WorldSpace.Left + pixMargin, (m_selectedArea_WorldSpace.Top + m_selectedArea_WorldSpace.Bottom) / 2f, 90f, pixNoMargin);
        }
      }

      g.Restore(state);
    }

    /// <summary>
    /// Moves the origin to non-negative coordinates and caps the size at the world size: (-10, 5,
    /// 400, 50) in a 300 by 200 world becomes (0, 5, 300, 50). It writes the field directly, so no
    /// event is raised and no repaint is requested.
    /// </summary>
    public void ClipSelection()
    {
      //Clipping area to image dimensions
      m_selectedArea_WorldSpace = new RectangleF(
          System.Math.Max(0f, m_selectedArea_WorldSpace.Left),
          System.Math.Max(0f, m_selectedArea_WorldSpace.Top),
          System.Math.Min(m_selectedArea_WorldSpace.Width, WorldArea.Width),
          System.Math.Min(m_selectedArea_WorldSpace.Height, WorldArea.Height));
    }

    /// <summary>
    /// Outlines a triangle of size b centred at (x, y), made of a base line plus two sides meeting
    /// at (0, -b/2). At angle 0 it points up, and a, in degrees clockwise, turns it. The pen width
    /// stays 3 screen pixels at any scale.
    /// </summary>
    private void DrawTriangle(Graphics g, float x, float y, float a, float b)
    {
      var state = g.Save();
      g.TranslateTransform(x, y);
      g.RotateTransform(a);
      using(var penShape = new Pen(ColorAnchor, 3.0f / (float)GetRenderScale()))
      {
        penShape.StartCap = LineCap.Round;
        penShape.EndCap = LineCap.Round;
        g.DrawLine(penShape, -b / 2f, 0.0f, b / 2f, 0.0f);
        g.DrawLine(penShape, -b / 2f, 0.0f, 0.0f, -b / 2f);
        g.DrawLine(penShape, b / 2f, 0.0f, 0.0f, -b / 2f);
      }
      g.Restore(state);
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
      // Other buttons are left entirely to the base class.
      if(e.Button != MouseButtons.Left)
      {
        base.OnMouseDown(e);
        return;
      }

      //Deplacement de zones
      var zone = GetZone(e.X, e.Y);
      // A press on a border starts resizing and returns without calling the base handler, so the
      // base class never sees this press.
      if(zone != RectangleZone.NotOnBorder)
      {
        m_zoneMoving = zone;
        m_zoneMovingStartPos_WorldSpace = PixToWorldPosition(e.X, e.Y);
        return;
      }
      else
      {
        //Création d'une sélection
        var point = PixToWorldPosition(e.X, e.Y);
        // A press outside the world area starts no selection but still reaches the base handler.
        if(WorldArea.Contains(point))
          m_selectionAreaStart = point;
      }
      base.OnMouseDown(e);
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
      // Any button release ends either kind of drag.
      m_zoneMoving = null;
      m_selectionAreaStart = null;
      base.OnMouseUp(e);
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
      var point = PixToWorldPosition(e.X, e.Y);

      //Deplacement limite
      if(m_zoneMoving != null)
      {
        // Corner zones match two of the four edge tests below, so a corner drag moves both of its
        // edges.
        m_selectedAreaHasChanged = true;
        if(m_zoneMoving.Value == RectangleZone.TopLeft || m_zoneMoving.Value == RectangleZone.Left || m_zoneMoving.Value == RectangleZone.BottomLeft)
        {
          // The moved left edge stays at least 20 world units left of the fixed right edge and no
          // further left than the world area: with right at 100 and the cursor at 95, the edge
          // stops at 80, giving width 20.
          var newLeftX = System.Math.Min(point.X, m_selectedArea_WorldSpace.Right - 20);
          newLeftX = System.Math.Max(newLeftX, WorldArea.Left);
          var newRightX = m_selectedArea_WorldSpace.Right;
          m_selectedArea_WorldSpace.X = newLeftX;
          m_selectedArea_WorldSpace.Width = newRightX - newLeftX;
        }
        if(m_zoneMoving.Value == RectangleZone.TopLeft || m_zoneMoving.Value == RectangleZone.Top || m_zoneMoving.Value == RectangleZone.TopRight)
        {
          var newTopY = System.Math.Min(point.Y, m_selectedArea_WorldSpace.Bottom - 20);
          newTopY = System.Math.Max(newTopY, WorldArea.Top);
          var newBottomY = m_selectedArea_WorldSpace.Bottom;
          m_selectedArea_WorldSpace.Y = newTopY;
          m_selectedArea_WorldSpace.Height = newBottomY - newTopY;
        }
        if(m_zoneMoving.Value == RectangleZone.TopRight || m_zoneMoving.Value == RectangleZone.Right || m_zoneMoving.Value == RectangleZone.BottomRight)
        {
          // The right edge moves by changing only Width, so X and the left edge stay put; the
          // bottom edge likewise changes only Height.
          var newRightX = System.Math.Max(m_selectedArea_WorldSpace.Left + 20, point.X);
          newRightX = System.Math.Min(newRightX, WorldArea.Right);
          m_selectedArea_WorldSpace.Width = newRightX - m_selectedArea_WorldSpace.X;
        }
        if(m_zoneMoving.Value == RectangleZone.BottomLeft || m_zoneMoving.Value == RectangleZone.Bottom || m_zoneMoving.Value == RectangleZone.BottomRight)
        {
          var newBottomY = System.Math.Max(m_selectedArea_WorldSpace.Top + 20, point.Y);
          newBottomY = System.Math.Min(newBottomY, WorldArea.Bottom);
          m_selectedArea_WorldSpace.Height = newBottomY - m_selectedArea_WorldSpace.Top;
        }

        // While resizing, every move repaints and raises SelectedAreaChanged, even if the clamped
        // rectangle did not change, and the base handler is skipped.
        Refresh();
        OnSelectedAreaChanged();
        return;
      }
      else
      {
        if(m_selectionAreaStart != null)
        {
          // The anchor and cursor are ordered into a min and a max corner and clamped into the
          // world area. The min corner is also kept 20 units inside the far edge, so a 20-unit box
          // fits.
          var minX = System.Math.Min(m_selectionAreaStart.Value.X, point.X);
          minX = System.Math.Max(minX, WorldArea.Left);
          minX = System.Math.Min(minX, WorldArea.Right - 20);
          var minY = System.Math.Min(m_selectionAreaStart.Value.Y, point.Y);
          minY = System.Math.Max(minY, WorldArea.Top);
          minY = System.Math.Min(minY, WorldArea.Bottom - 20);
          var maxX = System.Math.Max(m_selectionAreaStart.Value.X, point.X);
          maxX = System.Math.Max(maxX, WorldArea.Left);
          maxX = System.Math.Min(maxX, WorldArea.Right);
          var maxY = System.Math.Max(m_selectionAreaStart.Value.Y, point.Y);
          maxY = System.Math.Max(maxY, WorldArea.Top);
          maxY = System.Math.Min(maxY, WorldArea.Bottom);
          // Width and height are at least 20 world units: anchor x 50 and cursor x 55 give maxX -
          // minX = 5, so w becomes 20.
          var w = System.Math.Max(20, maxX - minX);
          var h = System.Math.Max(20, maxY - minY);
          // The flag only ever turns on here; once it is true, every later move raises the event
          // whether or not the rectangle moved.
          m_selectedAreaHasChanged = m_selectedAreaHasChanged || minX != m_selectedArea_WorldSpace.X || minY != m_selectedArea_WorldSpace.Y || w != m_selectedArea_WorldSpace.Width || h != m_selectedArea_WorldSpace.Height;
          m_selectedArea_WorldSpace.X = minX;
          m_selectedArea_WorldSpace.Y = minY;
          m_selectedArea_WorldSpace.Width = w;
          m_selectedArea_WorldSpace.Height = h;
          Refresh();
          if(m_selectedAreaHasChanged)
            OnSelectedAreaChanged();
          return;
        }
      }

      //Visuel du curseur
      var cursorStyle = Cursors.Cross;
      var zone = GetZone(e.X, e.Y);
      switch(zone)
      {
        case RectangleZone.TopLeft: cursorStyle = Cursors.SizeNWSE; break;
        case RectangleZone.Top: cursorStyle = Cursors.SizeNS; break;
        case RectangleZone.TopRight: cursorStyle = Cursors.SizeNESW; break;
        case RectangleZone.Right: cursorStyle = Cursors.SizeWE; break;
        case RectangleZone.BottomRight: cursorStyle = Cursors.SizeNWSE; break;
        case RectangleZone.Bottom: cursorStyle = Cursors.SizeNS; break;
        case RectangleZone.BottomLeft: cursorStyle = Cursors.SizeNESW; break;
        case RectangleZone.Left: cursorStyle = Cursors.SizeWE; break;
        default: cursorStyle = Cursors.Cross; break;
      }
      this.Cursor = cursorStyle;

      base.OnMouseMove(e);
    }

    private RectangleZone GetZone(int x, int y)
    {
      var point = PixToWorldPosition(x, y);
      // Hit tolerance in world units: at scale 2 the 10 pixel distance becomes 5.
      var delta = (float)c_hitTestDistance / (float)GetRenderScale();
      // Each test needs the point within delta of that edge's line and within the edge's span
      // stretched by delta at both ends, so corners can be hit from slightly outside the
      // rectangle.
      var condLeft = System.Math.Abs(point.X - m_selectedArea_WorldSpace.Left) < delta && point.Y > m_selectedArea_WorldSpace.Y - delta && point.Y < m_selectedArea_WorldSpace.Bottom + delta;
      var condRight = System.Math.Abs(point.X - m_selectedArea_WorldSpace.Right) < delta && point.Y > m_selectedArea_WorldSpace.Y - delta && point.Y < m_selectedArea_WorldSpace.Bottom + delta;
      var condTop = System.Math.Abs(point.Y - m_selectedArea_WorldSpace.Top) < delta && point.X > m_selectedArea_WorldSpace.X - delta && point.X < m_selectedArea_WorldSpace.Right + delta;
      var condBottom = System.Math.Abs(point.Y - m_selectedArea_WorldSpace.Bottom) < delta && point.X > m_selectedArea_WorldSpace.X - delta && point.X < m_selectedArea_WorldSpace.Right + delta;

      var zone = RectangleZone.NotOnBorder;
      // Left is tested before right and top before bottom, so on a selection narrower or shorter
      // than twice delta the left or top edge wins.
      if(condLeft)
      {
        if(condTop) zone = RectangleZone.TopLeft;
        else if(condBottom) zone = RectangleZone.BottomLeft;
        else zone = RectangleZone.Left;
      }
      else if(condRight)
      {
        if(condTop) zone = RectangleZone.TopRight;
        else if(condBottom) zone = RectangleZone.BottomRight;
        else zone = RectangleZone.Right;
      }
      else if(condTop) zone = RectangleZone.Top;
      else if(condBottom) zone = RectangleZone.Bottom;
      return zone;
    }

    private void OnSelectedAreaChanged()
    {
      // With no handlers attached, the event is null and nothing is raised.
      if(SelectedAreaChanged == null)
        return;
      SelectedAreaChanged(this, EventArgs.Empty);
    }
  }
}
