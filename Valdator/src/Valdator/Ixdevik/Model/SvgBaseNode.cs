using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

using Valdator.Math;
using log4net;

namespace Valdator.Ixdevik.Model
{
	public abstract partial class SvgBaseNode<ImplementingType> : EmbeddedFile
		where ImplementingType: SvgBaseNode<ImplementingType>, new()
	{
		#region instance fields

		[NonSerialized]
		DrawableBase m_svgRenderer;

		[NonSerialized]
		string m_selectionSvgAsBase64;

		/// <summary>
		/// Cached copy of the raw SVG bytes decoded from <see cref="SvgAsBase64"/>.
		/// Avoids decoding the full SVG from base64 on every save/clone operation.
		/// </summary>
		[NonSerialized]
		byte[] m_svgBytes;

		[NonSerialized]
		bool m_svgBytesReleased;

		#endregion

		#region constructors

		protected SvgBaseNode() { }
		protected SvgBaseNode(string filename) : base(filename) { }

		#endregion
		#region Logging

		static readonly ILog s_log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		#endregion
		#region Properties

		/// <summary>
		/// SVG van de selectie.
		/// </summary>
		[Browsable(false)]
		public string SelectionSvgAsBase64
		{
			get
			{
				return m_selectionSvgAsBase64;
			}
			set
			{
				m_selectionSvgAsBase64 = value;
			}
		}

		#endregion

		#region CopyForBackgroundProcessing

		public override EmbeddedFile CopyForBackgroundProcessing()
		{
			// A fresh node of the concrete type copies the data but never the renderer, which is
			// disposed in PrepareForBackgroundProcessing.
			var result = new ImplementingType();
			result.PrepareForBackgroundProcessing(this);
			return result;
		}

		#endregion

		#region EmbeddedFile implementations

		public override IEnumerable<string> AllLayouts => new List<string>();
		public override bool IsDisabledLayoutItem(string layout) => false;
		public override IEnumerable<EmbeddedFileLayer> AllLayers => new List<EmbeddedFileLayer>();

		public override Rectangle2D GetSelectionAreaInBitmapFullSpace()
		{
			// Controleren of we initialized zijn
			if (m_svgRenderer == null)
			{
				// Null means the model is not loaded; CreateBitmapSelection then falls back to the
				// full image.
				s_log.Warn("GetSelectionAreaInBitmapFullSpace: niet over model voor " + FileName + ".");
				return null;
			}

			// opvraag selectie in model-space
			var (l, t, r, b) = EffectiveSelection;

			// b.2.a maak een rechthoek voor die selectiegebied
			var modelRectangle = new Rectangle2D((float)l, (float)t, (float)(r - l), (float)(b - t));

			// b.2.b vraag de svg_handler om dit gebied om te zetten naar frame-space
			return m_svgRenderer.ModelToFrame(modelRectangle);
		}

		public override void SetSelectionFromBitmapFullSpace(float left, float top, float right, float bottom)
		{
			// Controleren of we initialized zijn
			if (m_svgRenderer == null)
			{
				s_log.Warn($"SetSelectionFromBitmapFullSpace: niet over model voor {FileName} (l,t,r,b={left},{top},{right},{bottom}).");
				return;
			}

			// b.1.a maak een rechthoek voor die selectiegebied
			var frameRectangle = new Rectangle2D(left, top, right - left, bottom - top);

			// b.1.b vraag de svg_handler om dit gebied om te zetten naar model-space
			var rectangle = m_svgRenderer.FrameToModel(frameRectangle);

			// b.2 opslaan
			var (l, t, r, b) = (rectangle.Left, rectangle.Top, rectangle.Right, rectangle.Bottom);
			// Stores the area in model space so it survives re-rendering at other sizes.
			SetSelectionFromModelSpace(l, t, r, b);
		}
		#endregion

		#region SvgAsBase64

		/// <summary>
		/// XML serialization property for backwards-compatible save/load.
		/// decode on demand.
		/// </summary>
		[XmlAttribute]
		[Browsable(false)]
		[ProtoMember(1)]
		public string SvgAsBase64
		{
			get
			{
				// The base64 form is rebuilt from the cached bytes on each read; null once the
				// bytes were released or never set.
				if (m_svgBytes != null)
				{
					return Convert.ToBase64String(m_svgBytes);
				}

				return null;
			}
			set
			{
				// Null or empty clears the image.
				if (string.IsNullOrEmpty(value))
				{
					m_svgBytes = null;
					return;
				}

				try
				{
					m_svgBytes = Convert.FromBase64String(value);
				}
				catch (FormatException)
				{
					// Bad base64 is logged and leaves no image rather than failing the load.
					s_log.Error("SVG van " + FileName + ": niet geldige Basis64-string. Afbeelding niet opgeslagen.");
					m_svgBytes = null;
				}
			}
		}

		#endregion

		#region Functions

		public override void CreateBitmapFull()
		{
			// Without a renderer no image is made and the load is marked as failed.
			CreateModel();
			BitmapFull = m_svgRenderer?.Render(UniformColor);
			if (BitmapFull == null)
			{
				s_log.Warn("CreateBitmapFull: " + FileName + ": geen model.");
				MarkLoadFailed();
			}
		}

		protected override void CreateBitmapSelection()
		{
			CreateModel();

			var area = GetSelectionAreaInBitmapFullSpace();
			if (area == null)
			{
				// Without a selection the whole image is used; a null render marks the load as
				// failed.
				BitmapSelection = m_svgRenderer?.Render(UniformColor);
				if (BitmapSelection == null)
				{
					s_log.Warn("CreateBitmapSelection: " + FileName + ": selectie niet gezet.");
					MarkLoadFailed();
				}
				else
				{
					s_log.Warn("CreateBitmapSelection: " + FileName + ": geen selectie; gehele plaatje gebruikt.");
				}
				return;
			}

			// Preserve aspect ratio (scale to fit in BitmapSize×BitmapSize)
			Size2D bitmapSize = ((Size2D)area.Size).MaxFittingInside(new Size2D(BitmapSize, BitmapSize));

			// In case it was to small to select anything
			if (bitmapSize.IsZero)
			{
				BitmapSelection = m_svgRenderer.Render(UniformColor);
				return;
			}

			BitmapSelection = m_svgRenderer.Render(area, bitmapSize, UniformColor);
		}
		protected override void PrepareForHeadlessLoad()
		{
			// Parse the SVG DOM immediately.
			CreateModel();
		}
		protected override void InvalidateModel_Stage1()
		{
			// Note: keep SVG filename so that the content can be loaded again.

			// Void no longer valid selection area.
			SelectionSvgAsBase64 = default;

			// Dispose renderer.
			DisposeRenderer();

			// Stage 2 only flags bitmaps dirty; stage 1 also drops the selection and renderer.
			InvalidateModel_Stage2();
		}

		protected override void InvalidateModel_Stage2()
		{
			OnBitmapsDirty();
		}

		protected override void PrepareForBackgroundProcessing(EmbeddedFile other)
		{
			base.PrepareForBackgroundProcessing(other);
			if (other is SvgBaseNode<ImplementingType> otherSvg)
			{
				// selection too
				SelectionSvgAsBase64 = otherSvg.SelectionSvgAsBase64;
			}

			// Drop any renderer
			DisposeRenderer();
		}
		public override void Dispose()
		{
			// The renderer holds native handles, so it is released even after the base clean-up.
			base.Dispose();
			DisposeRenderer();
		}

		/// <summary>True when the renderer has been created.</summary>
		protected bool HasSvgModel => m_svgRenderer != null;

		protected void ClearSvgModel() => DisposeRenderer();

		/// <summary>
		/// Prepares rendering resources for print (SVG/PDF export).
		/// Ensures the SVG model is loaded.
		/// </summary>
		public virtual void PrepareForPrint()
		{
			CreateModel();
		}

		/// <summary>
		/// Gets SVG data and the rendering area for print.
		/// Returns (svgBytes, renderArea). When the SVG bytes were released from memory,
		/// the SVG model is recreated first.
		/// </summary>
		public virtual (byte[] svgBytes, Rectangle2D renderArea) GetPrintSvg()
		{
			// Bytes dropped by ReleaseFullSvgBytes are restored by rebuilding the model from the
			// file source before printing.
			if (m_svgBytesReleased && m_svgBytes == null)
			{
				s_log.Warn($"GetPrintSvg: SVG bytes for {FileName} were released from memory; reloading from source.");
				ClearSvgModel();
				CreateModel();
			}
			return (m_svgBytes, GetSelectionAreaInSvgRendererSpace());
		}

		internal override void ReleaseFullSvgBytes()
		{
			// Keep the very first drop in exactly one place; later compaction passes are no-ops.
			if (m_svgBytes is null || string.IsNullOrEmpty(SelectionSvgAsBase64))
			{
				return;
			}
			m_svgBytes = null;
			m_svgBytesReleased = true;
		}

		/// <summary>
		/// Renders the print image for raster export.
		/// </summary>
		public virtual RasterImage2 RenderPrintRaster(int widthPx, int heightPx, float scale)
			=> null;

		public virtual (byte[] svgBytes, Rectangle2D renderArea) GetPrintSvgIgnoringDensityCap()
			=> GetPrintSvg();

		public virtual Rectangle2D GetSelectionAreaInSvgRendererSpace()
			=> GetSelectionAreaInBitmapFullSpace();

		private void DisposeRenderer()
		{
			// Explicitly release native handles.
			if (m_svgRenderer is IDisposable disposable)
			{
				// Either branch ends with the field cleared, so disposing twice is harmless.
				disposable.Dispose();
			}
			else
			{
				m_svgRenderer?.Dispose();
			}
			m_svgRenderer = null;
		}

		public virtual void CreateModel()
		{
			CreateSvgModel(ResolveFileAsBase64());
		}

		/// <summary>
		/// Parses the SVG of the file (Base64) into the renderer, unless it is parsed already.
		/// </summary>
		protected void CreateSvgModel(string svgAsBase64)
		{
			if (m_svgRenderer != null || string.IsNullOrEmpty(svgAsBase64))
				return;
			m_svgRenderer = new ReportLoader().Load(svgAsBase64);
		}

		/// <summary>
		/// Replaces the renderer by one for the given SVG, as made from a PDF page or a DWG layout.
		/// </summary>
		protected void CreateSvgModel(byte[] svgBytes)
		{
			DisposeRenderer();
			using var stream = new System.IO.MemoryStream(svgBytes, writable: false);
			m_svgRenderer = new ReportLoader().Load(stream);
		}

		#endregion
	}
}
