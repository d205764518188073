/*
 * Settings bag for rendering, holding nullable colors that stay null until assigned, selection
 * colors, a compositing mode, flags and scales. Only the scale setters check input: PrintScale and
 * ScreenScale reset to their defaults when given zero or less, while ScaleNodeToWorld ignores such
 * a value and keeps the old one.
 */
namespace Valdator.Ixdevik
{
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using Valdator.Ixdevik.Model;

	public class RendererOptions
	{
		private const float c_defaultScreenScale = 1f;

		private float m_printScale = c_defaultPrintScale;
		private float m_screenScale = 1.0f;

		private Color? m_colorWallOutline;
		private Color? m_colorWallFill;
		private Color? m_colorItemsOutline;
		private Color? m_colorItemsFill;
		private Color? m_colorClear;

		private Color m_colorSelectionFill = Color.FromArgb(128, Color.CornflowerBlue);
		private Color m_colorSelectionBorder = Color.CornflowerBlue;

		private Color? m_colorDwg;
		/// <summary>
		/// Until assigned it holds the enum's zero value, CompositingMode.SourceOver.
		/// </summary>
		private CompositingMode m_compositingModeClear;

		/// <summary>
		/// Static, so it is initialized before the m_printScale field initializer reads it, even
		/// though it is declared later.
		/// </summary>
		private static readonly float c_defaultPrintScale = 0.028571429f;

		private bool m_renderMaten = true;

		private float m_scaleNodeToWorld = 35f;

		private float m_kringLetterTekstGrootte = 1.6f;

		public Color? ColorDwg
		{
			get { return m_colorDwg; }
			set { m_colorDwg = value; }
		}
		public Color? ColorWallOutline
		{
			get { return m_colorWallOutline; }
			set { m_colorWallOutline = value; }
		}
		public Color? ColorWallFill
		{
			get { return m_colorWallFill; }
			set { m_colorWallFill = value; }
		}
		public Color? ColorClear
		{
			get { return m_colorClear; }
			set { m_colorClear = value; }
		}
		public Color? ColorItemsOutline
		{
			get { return m_colorItemsOutline; }
			set { m_colorItemsOutline = value; }
		}
		public Color? ColorItemsFill
		{
			get { return m_colorItemsFill; }
			set { m_colorItemsFill = value; }
		}

		public Color ColorSelectionFill
		{
			get { return m_colorSelectionFill; }
			set { m_colorSelectionFill = value; }
		}
		public Color ColorSelectionBorder
		{
			get { return m_colorSelectionBorder; }
			set { m_colorSelectionBorder = value; }
		}

		public CompositingMode CompositingModeClear
		{
			get { return m_compositingModeClear; }
			set { m_compositingModeClear = value; }

		}
		public bool RenderMaten
		{
			get { return m_renderMaten; }
			set { m_renderMaten = value; }
		}

		public float PrintScale
		{
			get { return m_printScale; }
			set
			{
				// Setting -1 or 0 stores the default, while 0.05 is kept as given.
				if (value <= 0)
				{
					m_printScale = c_defaultPrintScale;
				}
				else
				{
					m_printScale = value;
				}
			}
		}
		public float ScreenScale
		{
			get { return m_screenScale; }
			set
			{
				if (value <= 0)
				{
					m_screenScale = 1.0f;
				}
				else
				{
					m_screenScale = value;
				}
			}
		}
		public float ScaleNodeToWorld
		{
			get { return m_scaleNodeToWorld; }
			set
			{
				// Setting 0 leaves the current value in place, which is 35 on a fresh instance.
				if (value <= 0)
				{
					return;
				}
				m_scaleNodeToWorld = value;
			}
		}

		/// <summary>
		/// Unlike the scales, any value is stored here, including zero or a negative one.
		/// </summary>
		public float KringLetterTekstGrootte
		{
			get { return m_kringLetterTekstGrootte; }
			set { m_kringLetterTekstGrootte = value; }
		}
	}
}
