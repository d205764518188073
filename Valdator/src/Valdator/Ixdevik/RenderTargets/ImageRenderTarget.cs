/*
 * Displays an Image over a checkerboard background, scaled by the render scale, with the inherited
 * selection rectangle drawn on top. The image's pixel size defines the world area, so assigning
 * Image resets the selection to the whole image. InitializeZoom fits that size into the client
 * area inside the margins. OnPaint draws the checkerboard and then calls the base paint, and
 * DoPaint draws nothing while no image is set.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Valdator.Ixdevik.RenderTargets
{

  public class ImageRenderTarget : SelectionRenderTarget
  {
    private Image m_image;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Image Image
    {
      get
      {
        return m_image;
      }
      set
      {
        m_image = value;
        SelectedArea = WorldArea;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    protected override RectangleF WorldArea
    {
      get
      {
        if(m_image == null)
          return base.WorldArea;
        return new RectangleF(0, 0, m_image.Width, m_image.Height);
      }
    }

    public void InitializeZoom()
    {
      if(m_image == null)
        return;

      int pixHeight = m_image.Height;
      int pixWidth = m_image.Width;
      // The division is done in floating point, so the zoom keeps its fraction:
      // a 500 px high view on a 300 px image gives 1.67, and a view smaller than the image
      // gives a factor below 1.
      float zh = pixHeight > 0 ? (float)(ClientSize.Height - MarginTop - MarginBottom) / pixHeight : 1f;
      float zw = pixWidth > 0 ? (float)(ClientSize.Width - MarginLeft - MarginRight) / pixWidth : 1f;

      // The smaller ratio wins so that both dimensions fit: a height ratio of 1.67 and a width
      // ratio of 2.0 give 1.67, leaving spare width.
      var z = System.Math.Min(zh, zw);
      SetRenderScale(z, true);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      var g = e.Graphics;

      g.FillRectangle(Brushes.White, ClientRectangle);
      int cNbre = 8;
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
      if(m_image == null)
        return;

      var g = e.Graphics;
      var state = g.Save();

      base.DoPaint(e);

      // The scale is applied after the base paint, so the image at world origin (0, 0) and the
      // selection are both drawn in world units.
      g.ScaleTransform((float)GetRenderScale(), (float)GetRenderScale());

      g.DrawImage(m_image, 0, 0, m_image.Width, m_image.Height);

      PaintSelection(e);

      g.Restore(state);
    }



  }
}
