/*
 * Displays the full bitmap of an embedded file over a checkerboard background, with the inherited
 * selection rectangle drawn on top and editable by mouse. The bitmap's pixel size becomes the
 * world area, so assigning EmbeddedFile resets the selection to the whole bitmap. InitializeZoom
 * chooses a render scale that fits the bitmap in the client area. OnPaint lays down the
 * checkerboard and then calls the base paint, while DoPaint draws the bitmap and selection in
 * scaled world coordinates.
 */
using Valdator.Ixdevik.Model;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Valdator.Ixdevik.RenderTargets
{

  public class EmbeddedFileRenderTarget : SelectionRenderTarget
  {
    private EmbeddedFile m_embeddedFile;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public EmbeddedFile EmbeddedFile
    {
      get
      {
        return m_embeddedFile;
      }
      set
      {
        m_embeddedFile = value;
        // WorldArea is read after the field is set, so the new selection covers the whole new
        // bitmap; the setter raises SelectedAreaChanged only if the bounds differ.
        SelectedArea = WorldArea;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    protected override RectangleF WorldArea
    {
      get
      {
        if(m_embeddedFile == null || m_embeddedFile.BitmapFull == null)
          return base.WorldArea;
        return new RectangleF(0, 0, m_embeddedFile.BitmapFull.Width, m_embeddedFile.BitmapFull.Height);
      }
    }

    public void InitializeZoom()
    {
      if(m_embeddedFile == null || m_embeddedFile.BitmapFull == null)
        return;

      int pixHeight = m_embeddedFile.BitmapFull.Height;
      int pixWidth = m_embeddedFile.BitmapFull.Width;
      float zh = pixHeight > 0 ? (float)((ClientSize.Height - MarginTop - MarginBottom) / pixHeight) : 1f;
      float zw = pixWidth > 0 ? (float)((ClientSize.Width - MarginLeft - MarginRight) / pixWidth) : 1f;

      var z = System.Math.Min(zh, zw);
      SetRenderScale(z, true);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      var g = e.Graphics;

      g.FillRectangle(Brushes.White, ClientRectangle);
      int cNbre = 8;
      // Tiles are 8 pixels square, and the extra column and row cover a partial tile at the edge:
      // a 100 px wide control gets 13 columns reaching 104 px.
      for(int i = 0; i < Width / cNbre + 1; i++)
      {
        for(int j = 0; j < Height / cNbre + 1; j++)
        {
          if((j + i) % 2 != 0)
            g.FillRectangle(Brushes.LightGray, i * cNbre, j * cNbre, cNbre, cNbre);
        }
      }

      base.OnPaint(e);
    }


    protected override void DoPaint(PaintEventArgs e)
    {
      var g = e.Graphics;
      var state = g.Save();

      base.DoPaint(e);

      g.ScaleTransform((float)GetRenderScale(), (float)GetRenderScale());

      g.FillRectangle(Brushes.White, WorldArea);
      if(m_embeddedFile == null || m_embeddedFile.BitmapFull == null)
        return;
      
      g.DrawImage(m_embeddedFile.BitmapFull, 0, 0);
      
      PaintSelection(e);

      g.Restore(state);
    }



  }
}
