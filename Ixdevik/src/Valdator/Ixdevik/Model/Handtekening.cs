/*
 * Holds a Handtekening image: a source bitmap with a pixel selection, color and luminance values,
 * a result image, and placement as offset, scale and rotation. The images are written to XML as
 * Base64 PNG attributes. Each Base64 form is encoded on first read and cached, and setting the
 * matching image clears that cache. ClipImageSource crops the source around the selection with a
 * limited margin and scales it down to at most 500 pixels on its longest side, then rewrites the
 * selection to match the new bitmap. Dispose releases both images.
 */
using Valdator.Drawing;
using Valdator.Math;
using System.Xml.Serialization;

namespace Valdator.Ixdevik.Model;

public class Handtekening : IDisposable
{
	#region Static

	#region Static properties

	public static readonly Color DefaultColor = Color.FromArgb(240, 0, 90, 135);

	/// <summary>
	/// Each access returns a new instance, so callers can change the returned object without
	/// affecting later defaults. The two defaults differ only in OffsetX.
	/// </summary>
	public static Handtekening DefaultHandtekeningEigenaar => new Handtekening() { OffsetX = -155, OffsetY = -15 };

	public static Handtekening DefaultHandtekeningInstallateur => new Handtekening() { OffsetX = -70, OffsetY = -15 };

	#endregion

	#endregion

	#region Fields

	private IBitmap? m_imageSource; 
	private string? m_imageSourceAsBase64;
	private int m_selectionSourceLeft;
	private int m_selectionSourceTop;
	private int m_selectionSourceRight;
	private int m_selectionSourceBottom;
	private Color m_color;
	private int m_luminanceMid;
	private int m_luminanceDev;
	private IImage? m_imageResult;
	private string? m_imageResultAsBase64;
	private float m_offsetX;
	private float m_offsetY;
	private float m_scale = 1;
	private float m_rotation;

	#endregion

	#region Constructors

	#endregion

	#region Properties

	[XmlIgnore]
	public IBitmap? ImageSource
	{
		get { return m_imageSource; }
		set
		{
			// The check is by reference. Assigning the same object keeps the cached Base64 string,
			// while any other value forces a new encoding on the next read.
			if (m_imageSource == value)
			{
				return;
			}
			m_imageSource = value;
			m_imageSourceAsBase64 = null;
		}
	}

	[XmlAttribute]
	public string? ImageSourceAsBase64
	{
		get
		{
			if (m_imageSourceAsBase64 == null)
			{
				// Encoded only on first read after the image changed, so repeated serialization
				// does not re-encode the PNG.
				m_imageSourceAsBase64 = Utilities.ConvertImageToBase64StringPng(m_imageSource);
			}
			return m_imageSourceAsBase64;
		}
		set
		{
			// Setting ImageSource clears the cache, so the incoming string is stored afterwards to
			// make the getter return it unchanged. A decoded image that is not an IBitmap leaves
			// ImageSource null.
			this.ImageSource = Utilities.ConvertBase64StringToImage(value) as IBitmap;
			m_imageSourceAsBase64 = value;
		}
	}

	[XmlAttribute]
	public int SelectionSourceLeft { get { return m_selectionSourceLeft; } set { m_selectionSourceLeft = value; } }

	[XmlAttribute]
	public int SelectionSourceTop { get { return m_selectionSourceTop; } set { m_selectionSourceTop = value; } }

	[XmlAttribute]
	public int SelectionSourceRight { get { return m_selectionSourceRight; } set { m_selectionSourceRight = value; } }

	[XmlAttribute]
	public int SelectionSourceBottom { get { return m_selectionSourceBottom; } set { m_selectionSourceBottom = value; } }

	[XmlIgnore]
	public Rectangle2D SelectionSourceRectangle
	{
		get
		{
			// Right and bottom are inclusive, hence the +1: left 10 and right 19 give a width of
			// 10.
			return new Rectangle2D(m_selectionSourceLeft, m_selectionSourceTop, m_selectionSourceRight - m_selectionSourceLeft + 1, m_selectionSourceBottom - m_selectionSourceTop + 1);
		}
	}

	[XmlIgnore]
	public Color Color
	{
		get { return m_color; }
		set { m_color = value; }
	}

	[XmlAttribute]
	public int ColorInt
	{
		// Color is XmlIgnore, so this ARGB integer is the form that goes to and from XML.
		get { return m_color.ToArgb(); }
		set { this.Color = Color.FromArgb(value); }
	}

	[XmlAttribute]
	public int LuminanceMid
	{
		get { return m_luminanceMid; }
		set { m_luminanceMid = value; }
	}

	[XmlAttribute]
	public int LuminanceDev
	{
		get { return m_luminanceDev; }
		set { m_luminanceDev = value; }
	}

	[XmlIgnore]
	public IImage? ImageResult
	{
		get { return m_imageResult; }
		set
		{
			if (m_imageResult == value)
			{
				return;
			}
			m_imageResult = value;
			m_imageResultAsBase64 = null;
		}
	}

	[XmlAttribute]
	public string? ImageResultAsBase64
	{
		get
		{
			if (m_imageResultAsBase64 == null)
			{
				m_imageResultAsBase64 = Utilities.ConvertImageToBase64StringPng(m_imageResult);
			}
			return m_imageResultAsBase64;
		}
		set
		{
			this.ImageResult = Utilities.ConvertBase64StringToImage(value);
			m_imageResultAsBase64 = value;
		}
	}

	[XmlAttribute]
	public float OffsetX { get { return m_offsetX; } set { m_offsetX = value; } }

	[XmlAttribute]
	public float OffsetY { get { return m_offsetY; } set { m_offsetY = value; } }

	[XmlAttribute]
	public float Scale { get { return m_scale; } set { m_scale = value; } }

	[XmlAttribute]
	public float Rotation { get { return m_rotation; } set { m_rotation = value; } }

	#endregion

	#region Methods

	public void SetImageSourceAndSelection(Handtekening from)
	{
		// Copies only the image reference, so both instances then share one bitmap, and disposing
		// either one releases the image for both.
		ImageSource = from.ImageSource;
		SelectionSourceTop = from.SelectionSourceTop;
		SelectionSourceRight = from.SelectionSourceRight;
		SelectionSourceBottom = from.SelectionSourceBottom;
		SelectionSourceLeft = from.SelectionSourceLeft;
	}

	public void ClipImageSource()
	{
		Rectangle2D selectionRect = this.SelectionSourceRectangle;
		// Nothing happens without a source image or with a selection that has no width or height.
		if (m_imageSource == null || selectionRect.Width <= 0 || selectionRect.Height <= 0)
		{
			return;
		}

		float scaleOrg;
		int destLongestSide = 500; // Large enough for printing
		int addedMargin = 100; // Max allowed added margin, compensate this by reducing the scale

		{
			// Capped at 1 so the image is only ever scaled down. Example: a 1000 by 400 selection
			// gives 0.5 and 1, so scaleOrg is 0.5.
			float scaleLong = System.Math.Min(1f, destLongestSide / this.SelectionSourceRectangle.Width);
			float scaleShort = System.Math.Min(1f, destLongestSide / this.SelectionSourceRectangle.Height);
			scaleOrg = System.Math.Min(scaleLong, scaleShort);
		}

		// Each margin is at most 100 result pixels (100 / scaleOrg source pixels, 200 at a scale
		// of 0.5) and at most the pixels that lie outside the selection on that side. A selection
		// starting at x 50 gets a left margin of 50.
		float leftMargin = System.Math.Min(addedMargin / scaleOrg, System.Math.Max(selectionRect.Left, 0));
		float topMargin = System.Math.Min(addedMargin / scaleOrg, System.Math.Max(selectionRect.Top, 0));
		float rightMargin = System.Math.Min(addedMargin / scaleOrg, System.Math.Max(m_imageSource.Width - (float)selectionRect.Right, 0));
		float bottomMargin = System.Math.Min(addedMargin / scaleOrg, System.Math.Max(m_imageSource.Height - (float)selectionRect.Bottom, 0));

		// No action if perfect fit
		if (selectionRect.Width <= destLongestSide && selectionRect.Height <= destLongestSide && leftMargin == selectionRect.Left && topMargin == selectionRect.Top && rightMargin == m_imageSource.Width - selectionRect.Right && bottomMargin == m_imageSource.Height - selectionRect.Bottom)
		{
			return;
		}

		// The new bitmap holds the margins plus the selection, all multiplied by scaleOrg.
		var resultImage = DIContainer.Instance.Get<IDrawingResourceFactory>().CreateBitmap((int)((leftMargin + selectionRect.Width + rightMargin + 0.5f) * scaleOrg), (int)((topMargin + selectionRect.Height + bottomMargin + 0.5f) * scaleOrg));
		using (var graphic = DIContainer.Instance.Get<IDrawingResourceFactory>().GetGraphicsFromImage(resultImage))
		{
			// Draws the whole source scaled and shifted so the top-left corner of the margin area
			// lands at the origin of the new bitmap.
			graphic.DrawImage(m_imageSource, (int)((-selectionRect.Left + leftMargin) * scaleOrg + 0.5f), (int)((-selectionRect.Top + topMargin) * scaleOrg + 0.5f), (int)(m_imageSource.Width * scaleOrg + 0.5f), (int)(m_imageSource.Height * scaleOrg + 0.5f));
		}

		// Replacing ImageSource also clears the cached Base64 source.
		this.ImageSource = resultImage;
		this.SelectionSourceLeft = (int)(leftMargin * scaleOrg);
		this.SelectionSourceTop = (int)(topMargin * scaleOrg);
		// The selection is rewritten in the new bitmap's pixels, with right and bottom still
		// inclusive, hence the -1.
		this.SelectionSourceRight = (int)(resultImage.Width - 1 - rightMargin * scaleOrg);
		this.SelectionSourceBottom = (int)(resultImage.Height - 1 - bottomMargin * scaleOrg);
	}

	/// <summary>
	/// Releases the source and result images; the Base64 forms stay, so they can be read again.
	/// </summary>
	public void Dispose()
	{
		(m_imageSource as IDisposable)?.Dispose();
		// With the field null, a second Dispose does nothing and ClipImageSource returns early.
		m_imageSource = null;
		(m_imageResult as IDisposable)?.Dispose();
		m_imageResult = null;
	}

	#endregion
}
