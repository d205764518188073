/*
 * Supplies the brushes, pens and fonts the property scroller menu draws with. Each getter asks the
 * factory for a new resource on every access, so the caller owns it and must dispose it, as the
 * menu does with using blocks. Pen widths scale with Globals.DpiScale.
 */
namespace Valdator.Ixdevik
{
	using Valdator.Drawing;
	
	public class PropertyScrollerDrawingResources
	{
		/// <summary>
		/// The pointer and the hovered row share the selection border colour, so the pointer
		/// matches the highlighted row.
		/// </summary>
		private static readonly Color ColorBorderForeground = IDrawingResources.ColorSelectionBorder;
		private static readonly Color ColorBorderBackground = Color.LightGray;
		private static readonly Color ColorItemInactiveBackground = Color.WhiteSmoke;
		private static readonly Color ColorItemActiveBackground = IDrawingResources.ColorSelectionBorder;
		
		private static readonly Color ColorButtonBorder = Color.FromArgb(255, 105, 105, 105);
		private static readonly Color ColorButtonDarkBackground = Color.FromArgb(255, 220, 220, 220);
		private static readonly Color ColorButtonLightBackground = Color.FromArgb(255, 255, 255, 255);
		private static readonly Color ColorButtonIcon = Color.FromArgb(255, 0, 1, 62);
		
		private IDrawingResourceFactory m_resourceFactory;
		
		public PropertyScrollerDrawingResources(IDrawingResourceFactory drawingResourceFactory)
		{
			this.m_resourceFactory = drawingResourceFactory;
		}
		
		public IBrushDisposable BrushItemInactive
		{
			// Fills use alpha 220 out of 255, so the menu is slightly see-through over the
			// drawing; the pointer uses the lighter alpha 150.
			get { return this.m_resourceFactory.CreateSolidBrush(Color.FromArgb(220, ColorItemInactiveBackground)); }
		}
		
		public IBrushDisposable BrushItemActive
		{
			get { return this.m_resourceFactory.CreateSolidBrush(Color.FromArgb(220, ColorItemActiveBackground)); }
		}
		
		public IBrushDisposable BrushPointer
		{
			get { return this.m_resourceFactory.CreateSolidBrush(Color.FromArgb(150, ColorBorderForeground)); }
		}
		
		public IPenDisposable PenPointer
		{
			// The width is 2 scaled by DPI, so at DpiScale 1.5 the line is 3 units wide.
			get { return this.m_resourceFactory.CreatePen(Color.FromArgb(150, ColorBorderForeground), 2F * Globals.DpiScale); }
		}
		
		public IBrushDisposable BrushText
		{
			get { return this.m_resourceFactory.CreateSolidBrush(Color.Black); }
		}
		
		public IFontDisposable FontProperty
		{
			// Label and value use the same family at size 8.25; only the value is bold.
			get { return this.m_resourceFactory.CreateFont(IDrawingResources.PropertyScrollerMenuFontFamily, 8.25F); }
		}

		public IFontDisposable FontValue
		{
			get { return this.m_resourceFactory.CreateBoldFont(IDrawingResources.PropertyScrollerMenuFontFamily, 8.25F); }
		}

		public IBrushDisposable BrushBorder
		{
			get { return this.m_resourceFactory.CreateSolidBrush(Color.FromArgb(220, ColorBorderBackground)); }
		}

		public IBrushDisposable BrushButtonLight
		{
			get { return this.m_resourceFactory.CreateSolidBrush(Color.FromArgb(220, ColorButtonLightBackground)); }
		}

		public IBrushDisposable BrushButtonDark
		{
			get { return this.m_resourceFactory.CreateSolidBrush(Color.FromArgb(220, ColorButtonDarkBackground)); }
		}
		
		public IPenDisposable PenButtonBorder
		{
			get { return this.m_resourceFactory.CreatePen(ColorButtonBorder, Globals.DpiScale); }
		}
		
		public IPenDisposable PenButtonIcon
		{
			// The button arrows are drawn with this pen at twice the DPI-scaled unit width.
			get { return this.m_resourceFactory.CreatePenRoundRound(ColorButtonIcon, 2F * Globals.DpiScale); }
		}
	}
}
