/*
 * A popup menu drawn beside a subject point, with one row per property scroller: a label, the
 * current value, and a left and right button that step the value back or forward. The constructor
 * fixes the label width. InitPosition must run before hit tests or rendering, because every
 * rectangle comes from the menu position it stores. Mouse handlers keep the hover point, call the
 * scrollers and raise MenuInvalidated so the host repaints, and Render then draws the pointer,
 * frame and rows with the given drawing resources.
 */
namespace Valdator.Ixdevik.PropertyScrollers
{	
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	using Valdator.Drawing;
	using Valdator.Globalization;
	using Valdator.Math;
	
	using Valdator.Ixdevik.Platform;
	
	public partial class PropertyScrollerMenu
	{
		/// <summary>
		/// Last mouse point while it is inside the menu, null otherwise; it drives the row
		/// highlight, the button shading and which row the wheel acts on.
		/// </summary>
		private Vector2D? m_mousePosition;
		private Vector2D m_subjectPosition;
		private Vector2D m_menuPosition;
		private ITextStore m_resourceStore;
		
		public event EventHandler MenuInvalidated;
		
		private List<IPropertyScroller> m_propertyScrollers;
		private IMouseButtonProvider m_mouseButtonProvider;
		
		public PropertyScrollerMenu(IEnumerable<IPropertyScroller> propertyScrollers, IMouseButtonProvider globalButtonProvider, ITextStore resourceStore)
		{
			if (propertyScrollers == null)
			{
				throw new ArgumentNullException("propertyScrollers");
			}
			
			// If any label text is longer than 30 characters, every row gets the wider label
			// column. The width lives in the static Layout2, so all menus share it and the one
			// constructed last sets it.
			if (propertyScrollers != null && propertyScrollers.FirstOrDefault(a => resourceStore.GetString(a.PropertyName).Length > 30) != null)
			{
				Layout2.PropertyLabelWidth = Layout2.ExpandedWidth;
			}
			else
			{
				Layout2.PropertyLabelWidth = Layout2.CollapsedWidth;
			}
			
			this.m_propertyScrollers = propertyScrollers.ToList();
			
			m_mouseButtonProvider = globalButtonProvider;
			
			this.m_resourceStore = resourceStore;
		}
		
		public void InitPosition(Vector2D subjectPosition, Rectangle2D clientAreaContainingControl, int marginSubjectMenu)
		{
			this.m_subjectPosition = subjectPosition;
			this.m_menuPosition = this.DetermineMenuPosition(subjectPosition, clientAreaContainingControl, marginSubjectMenu);
		}
		
		public bool IsHit(Vector2D p)
		{
			return this.GetMenuRect().Contains(p);
		}
		
		public void OnMouseMove(Vector2D mousePosition)
		{
			Vector2D? mousePos = null;
			if (this.GetMenuRect().Contains(mousePosition))
			{
				mousePos = mousePosition;
			}
			
			// Only a change of hover state raises the event: a move inside the menu to a new point
			// does, while moves outside stay null and repaint only once, on leaving.
			bool invalidated = mousePos != this.m_mousePosition;
			this.m_mousePosition = mousePos;
			
			if (invalidated)
			{
				this.OnInvalidated();
			}
		}
		
		public void OnMouseDown(Vector2D mousePosition)
		{
			// Repaints first so the button shading, which depends on whether a mouse button is
			// held, is redrawn.
			this.OnInvalidated();
			
			int i = 0;
			// Each row's left button is tested before its right one, and the first hit applies its
			// step and stops the search.
			foreach (var propertyScroller in this.m_propertyScrollers)
			{
				if (this.GetBufferWordRect(i).Contains(mousePosition))
				{
					propertyScroller.SetPreviousValue();
					break;
				}

				if (this.GetValueWordRect(i).Contains(mousePosition))
				{
					propertyScroller.SetNextValue();
					break;
				}

				i++;
			}
		}
		
		private void OnInvalidated()
		{
			if (this.MenuInvalidated == null)
			{
				return;
			}
			
			this.MenuInvalidated(this, EventArgs.Empty);
		}
		
		public void OnMouseUp()
		{
			this.OnInvalidated();
		}
		
		public void OnMouseWheel(int delta)
		{
			// The wheel acts on the row under the last stored hover point, so it does nothing once
			// the pointer has left the menu.
			if (!this.m_mousePosition.HasValue)
			{
				return;
			}
			
			float left = this.m_menuPosition.X + Layout2.Padding;
			float top = this.m_menuPosition.Y + Layout2.Padding;
			foreach (var propertyScroller in this.m_propertyScrollers)
			{
				// The row strip spans the label, the value and both buttons; the Spacing gap under
				// it belongs to no row.
				var rect = new Rectangle2D(left, top, this.GetMenuWidth(), Layout2.RowHeight);
				if (rect.Contains(this.m_mousePosition.Value))
				{
					// A negative delta steps to the next value and a positive one to the previous
					// value; a zero delta changes nothing.
					if (delta < 0)
					{
						propertyScroller.SetNextValue();
						this.OnInvalidated();
						break;
					}
					else if (delta > 0)
					{
						propertyScroller.SetPreviousValue();
						this.OnInvalidated();
						break;
					}
				}

				top += Layout2.RowHeight + Layout2.Spacing;
			}
		}				
		
		public void Render(IGraphics g, PropertyScrollerDrawingResources drawingResources)
		{
			g.OptimizeForQuality();
			
			using (IBrushDisposable brushItemInactive = drawingResources.BrushItemInactive)
			using (IBrushDisposable brushItemActive = drawingResources.BrushItemActive)
			using (IBrushDisposable brushPointer = drawingResources.BrushPointer)
			using (IPenDisposable penPointer = drawingResources.PenPointer)
			using (IBrushDisposable brushText = drawingResources.BrushText)
			using (IFontDisposable fontProperty = drawingResources.FontProperty)
			using (IFontDisposable fontValue = drawingResources.FontValue)
			using (IBrushDisposable brushBorder = drawingResources.BrushBorder)
			{
				var menuRect = this.GetMenuRect();
				
				float PointerSize = 3F * Globals.DpiScale;
				
				// Pointer
				g.DrawLine(penPointer, this.m_subjectPosition.X, this.m_subjectPosition.Y, (menuRect.Left + menuRect.Right) / 2F, (menuRect.Top + menuRect.Bottom) / 2F);
				// The line runs from the subject to the menu centre and is drawn before the frame,
				// so the frame hides its inner part and only the stretch up to the menu edge
				// shows. The dot has radius PointerSize and is centred on the subject.
				g.FillEllipse(brushPointer, this.m_subjectPosition.X - PointerSize, this.m_subjectPosition.Y - PointerSize, 2F * PointerSize, 2F * PointerSize);

				// the frame
				g.FillRectangle(brushBorder, menuRect);

				float left = menuRect.Left + Layout2.Padding;
				float top = menuRect.Top + Layout2.Padding;
				
				int i = 0;
				
				foreach (var propertyScroller in this.m_propertyScrollers)
				{
					var itemRect = new Rectangle2D(left, top, this.GetMenuWidth(), Layout2.RowHeight);
					// A row is highlighted while the hover point lies anywhere in its strip,
					// buttons included.
					var bg = this.m_mousePosition.HasValue && itemRect.Contains(this.m_mousePosition.Value) ? brushItemActive : brushItemInactive;
					
					// The property
					g.FillRectangle(bg, new Rectangle2D(left, top, Layout2.PropertyLabelWidth, Layout2.RowHeight));
					g.FillRectangle(bg, new Rectangle2D(left + Layout2.PropertyLabelWidth + Layout2.Spacing, top, Layout2.ValueWidth, Layout2.RowHeight));
					g.TryDrawString(this.m_resourceStore.GetString(propertyScroller.PropertyName), fontProperty, brushText, left + Layout2.TextPadding, top + Layout2.RowHeight / 2F, StringFormating.LeftVerticalCenter);
					
					var value = this.GetPropertyValue(propertyScroller.PeekCurrentValue);
					g.TryDrawString(value, fontValue, brushText, left + Layout2.PropertyLabelWidth + Layout2.Spacing + Layout2.TextPadding, top + Layout2.RowHeight / 2F, StringFormating.LeftVerticalCenter);

					this.DrawButton(g, this.GetBufferWordRect(i), true, drawingResources);
					this.DrawButton(g, this.GetValueWordRect(i), false, drawingResources);
					
					top += Layout2.RowHeight + Layout2.Spacing;
					
					i++;
				}
			}
		}
		
		/// <summary>
		/// The text shown for a value: through its type's converter (an enum shows its display text), empty
		/// for no value.
		/// </summary>
		private string GetPropertyValue(object value)
		{
			return value == null ? string.Empty : System.ComponentModel.TypeDescriptor.GetConverter(value).ConvertToString(value);
		}
		
		private void DrawButton(IGraphics g, Rectangle2D rect, bool previous, PropertyScrollerDrawingResources drawingResources)
		{
			using (IBrushDisposable lightBrush = drawingResources.BrushButtonLight)
			using (IBrushDisposable darkBrush = drawingResources.BrushButtonDark)
			using (IPenDisposable borderPen = drawingResources.PenButtonBorder)
			using (IPenDisposable iconPen = drawingResources.PenButtonIcon)
			{
				// The dark fill shows only when the pointer is over the button and no mouse button
				// is held, so pressing a button returns it to the light fill.
				var bg = this.m_mousePosition.HasValue && rect.Contains(this.m_mousePosition.Value) && m_mouseButtonProvider.None ? darkBrush : lightBrush;
				
				g.FillRectangle(bg, rect);
				g.DrawRectangleNonSmooth(borderPen, rect.Left, rect.Top, rect.Width, rect.Height);
				
				float off = 5F * Globals.DpiScale;
				if (previous)
				{
					// For the previous button, two strokes from the right corners, inset by off,
					// meet at the left middle to form a left-pointing arrow.
					g.DrawLine(iconPen, rect.Right - off, rect.Top + off, rect.Left + off, (rect.Bottom + rect.Top) / 2F);
					g.DrawLine(iconPen, rect.Right - off, rect.Bottom - off, rect.Left + off, (rect.Bottom + rect.Top) / 2F);
				}
				else
				{
					g.DrawLine(iconPen, rect.Left + off, rect.Top + off, rect.Right - off, (rect.Bottom + rect.Top) / 2F);
					g.DrawLine(iconPen, rect.Left + off, rect.Bottom - off, rect.Right - off, (rect.Bottom + rect.Top) / 2F);
				}
			}
		}
		
		private Rectangle2D GetMenuRect()
		{
			return new Rectangle2D(this.m_menuPosition, this.GetMenuWidth2(), this.GetMenuHeight());
		}
		
		private float GetMenuWidth2()
		{
			return this.GetMenuWidth() + 2F * Layout2.Padding;
		}
		
		/// <summary>
		/// Inner width without padding. At DpiScale 1 with short labels it is 165 + 110 + 2*16 +
		/// 2*1 = 309, and GetMenuWidth2 adds 2*3 of padding for 315.
		/// </summary>
		private float GetMenuWidth()
		{
			return Layout2.PropertyLabelWidth + Layout2.ValueWidth + 2F * Layout2.SymbolWidth + 2F * Layout2.Spacing;
		}
		
		private float GetMenuHeight()
		{
			// Rows are separated by one Spacing each, so 3 rows at DpiScale 1 give 3*16 + 2*1 +
			// 2*3 = 56. An empty menu keeps just its padding, 6, because Max stops the gap count
			// going below zero.
			return this.m_propertyScrollers.Count * Layout2.RowHeight + System.Math.Max(0, this.m_propertyScrollers.Count - 1) * Layout2.Spacing + 2F * Layout2.Padding;
		}
		
		private Rectangle2D GetBufferWordRect(int index)
		{
			// The previous button sits right after the value cell. At DpiScale 1 with short labels
			// its x is menu X + 3 + 165 + 110 + 2 = +280, and row i starts at menu Y + 3 + 17*i.
			// The next button follows at +296 and ends at +312, the inner right edge. Its height
			// includes the Spacing gap below the row.
			return new Rectangle2D(this.m_menuPosition.X + Layout2.Padding + Layout2.PropertyLabelWidth + Layout2.ValueWidth + 2F * Layout2.Spacing, this.m_menuPosition.Y + Layout2.Padding + index * (Layout2.RowHeight + Layout2.Spacing), Layout2.SymbolWidth, Layout2.RowHeight + Layout2.Spacing);
		}
		
		private Rectangle2D GetValueWordRect(int index)
		{
			return this.GetBufferWordRect(index).Offset(Layout2.SymbolWidth, 0F);
		}
		
		private Vector2D DetermineMenuPosition(Vector2D subjectPosition, Rectangle2D clientAreaContainingControl, int marginSubjectMenu)
		{
			var menuWidthPlusMargin = (int)(this.GetMenuWidth2() + marginSubjectMenu + .5F);
			var availiableHorizontalSpaceRight = clientAreaContainingControl.Right - subjectPosition.X;
			var availiableHorizontalSpaceLeft = subjectPosition.X - clientAreaContainingControl.Left;
			
			var menuHeightPlusMargin = (int)(this.GetMenuHeight() + marginSubjectMenu + .5F);
			var availiableVerticalSpaceAbove = subjectPosition.Y - clientAreaContainingControl.Top;
			var availiableVerticalSpaceBelow = clientAreaContainingControl.Bottom - subjectPosition.Y;
			
			Vector2D menuPosition = default(Vector2D);
			// The menu goes beside the subject when it fits on either side, or when it fits
			// neither above nor below; otherwise it goes above or below.
			if (availiableHorizontalSpaceRight >= menuWidthPlusMargin || availiableHorizontalSpaceLeft >= menuWidthPlusMargin
				|| (availiableVerticalSpaceAbove < menuHeightPlusMargin && availiableVerticalSpaceBelow < menuHeightPlusMargin))
			{
				// Right is chosen when the menu fits there, or when it fits on neither side and
				// the right has more room. For example, a subject at X 100 in a client area from 0
				// to 800, with margin 10 and menu width 315, needs 325; the right offers 700, so X
				// becomes 110.
				if (availiableHorizontalSpaceRight >= menuWidthPlusMargin || availiableHorizontalSpaceRight > availiableHorizontalSpaceLeft)
				{
					// Menu is to the right of the subject.
					menuPosition.X = (int)subjectPosition.X + marginSubjectMenu;
				}
				else
				{
					// Menu is to the left of the subject.
					menuPosition.X = (int)subjectPosition.X - marginSubjectMenu - (int)(this.GetMenuWidth2() + .5F);
				}
				
				// Keep the bottom of the menu within the clientarea.
				menuPosition.Y = System.Math.Min((int)subjectPosition.Y - (int)(Layout2.ArrowCenterOffset + .5F), clientAreaContainingControl.Bottom - (int)(this.GetMenuHeight() + .5F));
			}
			else
			{
				// Above is preferred; below is used whenever above lacks room, whether or not
				// below has enough.
				if (availiableVerticalSpaceAbove >= menuHeightPlusMargin)
				{
					// Menu is above the subject.
					menuPosition.Y = (int)subjectPosition.Y - marginSubjectMenu - (int)(this.GetMenuHeight() + .5F);
				}
				else
				{
					// Menu is below the subject.
					menuPosition.Y = (int)subjectPosition.Y + marginSubjectMenu;
				}
				
				// Keep the right of the menu within the clientarea.
				menuPosition.X = System.Math.Min((int)subjectPosition.X - (int)(Layout2.ArrowCenterOffset + .5F), clientAreaContainingControl.Right - (int)(this.GetMenuWidth2() + .5F));
			}
			
			return menuPosition;
		}
		
		private static class Layout2
		{
			/// <summary>
			/// These fields are computed once, when the class is first used, from the DpiScale at
			/// that moment.
			/// </summary>
			public static float Padding = 3F * Globals.DpiScale;
			public static float Spacing = 1F * Globals.DpiScale;
			public static float PropertyLabelWidth = 165F * Globals.DpiScale;
			public static float CollapsedWidth = 165F * Globals.DpiScale;
			public static float ExpandedWidth = 265F * Globals.DpiScale;
			public static float ValueWidth = 110F * Globals.DpiScale;
			public static float SymbolWidth = 16F * Globals.DpiScale;
			public static float RowHeight = 16F * Globals.DpiScale;
			/// <summary>
			/// Distance from the menu top to the middle of the first row, 3 + 8 = 11 at DpiScale 1;
			/// positioning subtracts it so that row lines up with the subject. It must stay after
			/// Padding and RowHeight, because static initializers run in textual order.
			/// </summary>
			public static float ArrowCenterOffset = Padding + Layout2.RowHeight / 2F;
			public static float TextPadding = 2F * Globals.DpiScale;
		}
	}
}
