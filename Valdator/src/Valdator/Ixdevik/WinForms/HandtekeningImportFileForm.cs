/*
 * Shows a bitmap in the image render target so a rectangle of it can be selected, and exposes that
 * rectangle through the Handtekening property. The caller constructs the form, calls Init with a
 * bitmap, and after the dialog closes reads the property, which is null until Init runs. The zoom
 * trackbar and the render target's scale update each other in both directions. A flag stops these
 * two updates from feeding back into each other.
 */
using Valdator.Globalization;
using Valdator.Ixdevik.Model;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Valdator.Ixdevik.WinForms
{
	public partial class HandtekeningImportFileForm : Form
	{
		private Handtekening m_handtekening;
		private ResourceStore m_resourceStore = new ResourceStore();

		public HandtekeningImportFileForm()
		{
			InitializeComponent();
			m_pctZoomBig.BackgroundImage = Utilities.GetScaledImage(Properties.Resources.zoom_plus);
			m_pctZoomSmall.BackgroundImage = Utilities.GetScaledImage(Properties.Resources.zoom_minus);
			m_pctZoomSmall.BackgroundImage = Utilities.GetScaledImage(Properties.Resources.zoom_minus);
			m_pctZoomBig.BackgroundImage = Utilities.GetScaledImage(Properties.Resources.zoom_plus);

			// Falls back to the form's own store when no global store is set.
			this.m_resourceStore = Valdator.Globalization.ResourceStore.Global ?? this.m_resourceStore;

			this.m_resourceStore.Translate(this);
			this.Text = this.m_resourceStore.GetSafeFormat("Text.CaptionEditSignature");
		}

		public void Init(Bitmap source)
		{
			if(source == null)
			{
				throw new ArgumentNullException(nameof(source));
			}

			// Starts with the whole image selected, using inclusive edges; a 200x100 image gives
			// Right 199 and Bottom 99.
			m_handtekening = new Handtekening()
			{
				ImageSource = source,
				SelectionSourceLeft = 0,
				SelectionSourceTop = 0,
				SelectionSourceBottom = source.Height - 1,
				SelectionSourceRight = source.Width - 1
			};

			m_imageRenderTarget.Image = m_handtekening.ImageSource;
			m_imageRenderTarget.SelectedArea = m_handtekening.SelectionSourceRectangle;
			m_imageRenderTarget.InitializeZoom();

			m_imageRenderTarget.SelectedAreaChanged += m_imageRenderTarget_SelectedAreaChanged;
			m_imageRenderTarget.RenderScaleChanged += m_imageRenderTarget_RenderScaleChanged;
		}

		public Valdator.Ixdevik.Model.Handtekening Handtekening
		{
			get
			{
				return m_handtekening;
			}
		}

		private void m_imageRenderTarget_SelectedAreaChanged(object sender, EventArgs e)
		{
			// The casts to int truncate fractional selection edges.
			m_handtekening.SelectionSourceLeft = (int)m_imageRenderTarget.SelectedArea.Left;
			m_handtekening.SelectionSourceTop = (int)m_imageRenderTarget.SelectedArea.Top;
			m_handtekening.SelectionSourceRight = (int)m_imageRenderTarget.SelectedArea.Right;
			m_handtekening.SelectionSourceBottom = (int)m_imageRenderTarget.SelectedArea.Bottom;
		}
		
		private void m_pctZoomSmall_Click(object sender, EventArgs e)
		{
			// Clamping keeps the value inside the trackbar range, which the setter would otherwise
			// reject.
			m_trackZoom.Value = System.Math.Max(m_trackZoom.Minimum, m_trackZoom.Value - m_trackZoom.SmallChange);
		}
		
		private void m_pctZoomBig_Click(object sender, EventArgs e)
		{
			m_trackZoom.Value = System.Math.Min(m_trackZoom.Maximum, m_trackZoom.Value + m_trackZoom.SmallChange);
		}
		
		private void m_trackZoom_ValueChanged(object sender, EventArgs e)
		{
			// Set while RenderScaleChanged writes the trackbar, so a scale change is not sent back
			// to the render target.
			if(m_suppressZoomValueChanged)
			{
				return;
			}
			SetRenderScale();
		}
		
		private void SetRenderScale()
		{
			float zoom = this.TrackerToRenderScale(m_trackZoom.Value);
			m_imageRenderTarget.SetRenderScale(zoom, true);
		}

		bool m_suppressZoomValueChanged;
		private void m_imageRenderTarget_RenderScaleChanged(object sender, EventArgs e)
		{
			try
			{
				m_suppressZoomValueChanged = true;
				// Inverse of TrackerToRenderScale, rounded to the nearest step; a scale of 1.0
				// gives (0.9 / 0.099) + 0.5 = 9.59, which truncates to 9.
				int vTracker = (int)((m_imageRenderTarget.GetRenderScale() - 0.1f) / 0.099f + 0.5f);
				vTracker = System.Math.Min(vTracker, m_trackZoom.Maximum);
				vTracker = System.Math.Max(vTracker, m_trackZoom.Minimum);
				m_trackZoom.Value = vTracker;
			}
			finally
			{
				m_suppressZoomValueChanged = false;
			}
		}
		
		private float TrackerToRenderScale(int trackerValue)
		{
			// Linear mapping where trackbar 0 gives 0.1, the default 8 gives 0.892 and 100 gives
			// 10.0.
			return 0.1f + m_trackZoom.Value * 0.099f;
		}
	}
}
