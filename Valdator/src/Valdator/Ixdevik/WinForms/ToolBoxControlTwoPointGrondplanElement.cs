/*
 * Toolbox item that shows an image fitted inside a 1-pixel border. The image is scaled to fit
 * while keeping its aspect ratio and is then centred. Template holds a TwoPointGrondplanElement
 * for callers, but drawing uses only Image.
 */
using System.Drawing;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.WinForms
{
  /// <summary>
  /// ToolBoxControlTwoPointGrondplanElement
  /// </summary>
  public class ToolBoxControlTwoPointGrondplanElement
    : ToolBoxControlBase
  {
    #region Amounts (constants)

    /// <summary>
    /// Border
    /// </summary>
    public const float Border = 1;

    #endregion

    #region Fields (private)

    /// <summary>
    /// m_image
    /// </summary>
    private Image m_image;

    /// <summary>
    /// m_template
    /// </summary>
    private TwoPointGrondplanElement m_template;

    /// <summary>
    /// components
    /// </summary>
    private System.ComponentModel.IContainer components;

    #endregion

    #region Constructors (public)

    /// <summary>
    /// ToolBoxControlTwoPointGrondplanElement
    /// </summary>
    public ToolBoxControlTwoPointGrondplanElement()
    {
      // Default size of 42 × 36, scaled by the DPI factor.
      this.Size = new System.Drawing.Size((int)(42*Globals.DpiScale), (int)(36 * Globals.DpiScale));
      InitializeComponent();
    }

    #endregion

    #region Methods (protected)

    /// <summary>
    /// DrawContent
    /// </summary>
    /// <param name="g"></param>
    protected override void DrawContent(System.Drawing.Graphics g)
    {
      // Skips drawing when there is no image or when it has no area, which also avoids dividing by
      // zero below.
      if (m_image == null || m_image.Width <= 0 || m_image.Height <= 0)
      {
        return;
      }

      Rectangle rectangle = ClientRectangle;
      // The target area is the client area inset by Border on every side.
      RectangleF destinationRectangle = new RectangleF(
        rectangle.X + Border,
        rectangle.Y + Border,
        rectangle.Width - 2 * Border,
        rectangle.Height - 2 * Border);

      // The control is too small to hold anything inside the border.
      if (destinationRectangle.Width <= 0 || destinationRectangle.Height <= 0)
      {
        return;
      }

      // Taking the smaller ratio fits the whole image. For example, a 64 × 32 image in a 42 × 36
      // control gives a 40 × 34 target, with ratios 0.625 and 1.0625, so the image is drawn at 40
      // × 20.
      float widthRatio = destinationRectangle.Width / m_image.Width;
      float heightRatio = destinationRectangle.Height / m_image.Height;

      // Gebruik de kleinste ratio
      float ratio = System.Math.Min(widthRatio, heightRatio);

      // Centres the image in the full client rectangle; with the example above, x = (42 − 40) / 2
      // = 1 and y = (36 − 20) / 2 = 8.
      g.DrawImage(
        m_image,
        (rectangle.Right + rectangle.Left - m_image.Width*ratio)/2.0f,
        (rectangle.Top + rectangle.Bottom - m_image.Height*ratio)/2.0f,
        m_image.Width*ratio,
        m_image.Height*ratio);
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

    #region Properties

    /// <summary>
    /// Image
    /// </summary>
    public System.Drawing.Image Image
    {
      get { return m_image; }
      set { m_image = value; }
    }

    /// <summary>
    /// Template
    /// </summary>
    public Valdator.Ixdevik.Model.TwoPointGrondplanElement Template
    {
      get { return m_template; }
      set { m_template = value; }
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
