/*
 * A panel that paints a scaled preview of a bordered page, drawn by a FullBorderRenderer together
 * with the given Handtekening items. Setting BorderRenderer or Handtekeningen repaints at once,
 * while RenderScale only raises RenderScaleChanged and FixedOffset only takes effect on the next
 * paint. Each paint fills the client area gray, draws the white page under a scale and translation
 * that centre the chosen offset, and darkens the whole control when it is disabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

using Valdator.Globalization;

using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.WinForms
{
	public class HandtekeningPreviewControl : Panel
	{
		private readonly ResourceStore m_resourceStore = ResourceStore.Global ?? new ResourceStore();

		private FullBorderRenderer m_borderRenderer = null;
		private float m_renderScale = 1.3f;
		private IEnumerable<Handtekening> m_handtekeningen = null;

		public HandtekeningPreviewControl()
		{
			// All drawing happens in OnPaint on a double buffer, and ResizeRedraw repaints on
			// every resize because the centring depends on Width and Height.
			SetStyle(
				ControlStyles.AllPaintingInWmPaint |
				ControlStyles.OptimizedDoubleBuffer |
				ControlStyles.UserPaint, true);
			ResizeRedraw = true;
		}

		protected override void OnPaint(global::System.Windows.Forms.PaintEventArgs e)
		{
			Graphics gfx = e.Graphics;
			Utilities.SetGraphicsRenderingModeHighQuality(gfx);

			gfx.FillRectangle(Brushes.Gray, this.ClientRectangle);

			// Only gray is drawn when there is no renderer, or when there is neither a FixedOffset
			// nor at least one Handtekening. This check also keeps First() below from running on
			// an empty sequence.
			if (m_borderRenderer == null || (!(m_handtekeningen?.Count() > 0) && FixedOffset == null))
				return;

			RectangleF documentBounds = new RectangleF(0f, 0f, 1169.2914f, 826.77167f);
			RectangleF contentBounds = new RectangleF(7.874016f, 7.874016f, documentBounds.Width - 15.748032f, documentBounds.Height - 15.748032f);

			Installateur dummyInstallateur = new Installateur();

			GraphicsState originalState = gfx.Save();

			gfx.ScaleTransform(this.RenderScale, this.RenderScale);
			// FixedOffset takes precedence over the first item's OffsetX/OffsetY, and either
			// offset is multiplied by 3.937008 before it shifts the page.
			var fixedOffset = FixedOffset ?? new PointF(m_handtekeningen.First().OffsetX, m_handtekeningen.First().OffsetY);
			gfx.TranslateTransform(this.Width / (2f * this.RenderScale) - contentBounds.Right - fixedOffset.X * 3.937008f, this.Height / (2f * this.RenderScale) - contentBounds.Height - fixedOffset.Y * 3.937008f);
			// Clipping to the page keeps the border drawing off the gray surround.
			gfx.Clip = new Region(documentBounds);

			gfx.FillRectangle(Brushes.White, documentBounds);

			m_borderRenderer.RenderBorder(gfx, contentBounds, null, m_resourceStore.GetSafe("Text.Eendraadschema"), 1, 1, ref dummyInstallateur, m_handtekeningen, false);

			// Restoring the state first lets the disabled tint cover the whole client area in
			// device pixels, not just the scaled and clipped page.
			gfx.Restore(originalState);

			if (!this.Enabled)
			{
				using (SolidBrush brush = new SolidBrush(Color.FromArgb(150, Color.Black)))
				{
					gfx.FillRectangle(brush, this.ClientRectangle);
				}
			}
		}

		public event EventHandler RenderScaleChanged;

		[System.ComponentModel.DefaultValue(1.3f)]
		public float RenderScale
		{
			get => m_renderScale;
			set
			{
				if (m_renderScale == value)
					return;
				m_renderScale = value;
				OnRenderScaleChanged();
			}
		}

		[DefaultValue(null)]
		public PointF? FixedOffset { get; set; } = null;

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public FullBorderRenderer BorderRenderer
		{
			get => m_borderRenderer;
			set
			{
				if (value == m_borderRenderer)
					return;

				m_borderRenderer = value;
				this.Refresh();
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IEnumerable<Handtekening> Handtekeningen
		{
			get => m_handtekeningen;
			set
			{
				m_handtekeningen = value;
				this.Refresh();
			}
		}

		private void OnRenderScaleChanged()
		{
			RenderScaleChanged?.Invoke(this, EventArgs.Empty);
		}
	}
}
