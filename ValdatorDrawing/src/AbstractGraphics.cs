/*
 * Defines the abstract drawing surface that wraps a platform graphics object of type PlatformType.
 * Subclasses supply every clipping, transform, drawing, measuring, dashed-pen, state and quality
 * operation. The class itself adds only three convenience overloads, which unpack Rectangle2D and
 * Vector2D values into the float overloads, so they draw through whatever the subclass implements.
 * The wrapped object and an ownership flag go to the base class at construction.
 */
using Valdator.Math;

namespace Valdator.Drawing
{
	/// <summary>
	/// PlatformType must be a reference type that implements IDisposable; the wrapped instance and
	/// its ownership flag are handed to the base type rather than stored here.
	/// </summary>
	public abstract class AbstractGraphics<ValdatorType, PlatformType> : EncapsulatePlatformDisposable<ValdatorType, PlatformType>, IGraphicsDisposable where PlatformType : class, IDisposable
	{
		public abstract Rectangle2D Clip { get; set; }

		public abstract void Clear(Color color);

		#region Transformation methods
		public abstract void TranslateTransform(float dx, float dy);
		public abstract void ScaleTransform(float sx, float sy);
		public abstract void RotateTransform(float rotation);
		#endregion

		#region Drawing methods
		public abstract void FillEllipse(IBrush brush, float x, float y, float width, float height);
		public abstract void FillPath(IBrush brush, IGraphicsPath path);
		public abstract void FillPie(IBrush brush, float x, float y, float width, float height, float startAngle, float sweepAngle);
		public abstract void FillPolygon(IBrush brush, params Vector2D[] points);
		public abstract void FillRectangle(IBrush brush, float x, float y, float width, float height);

		public abstract void DrawArc(IPen pen, float x, float y, float width, float height, float startAngle, float sweepAngle);
		public abstract void DrawArc(IPen pen, Rectangle2D rectangle, float startAngle, float sweepAngle);
		public abstract void DrawBezier(IPen pen, float pt1X, float pt1Y, float pt2X, float pt2Y, float pt3X, float pt3Y, float pt4X, float pt4Y);
		public abstract void DrawBezier(IPen pen, Vector2D pt1, Vector2D pt2, Vector2D pt3, Vector2D pt4);
		public abstract void DrawCurve(IPen pen, params Vector2D[] points);
		public abstract void DrawEllipse(IPen pen, float x, float y, float width, float height);
		public abstract void DrawImage(IImage image, int x, int y, int width, int height);
		public abstract void DrawImage(IImage image, int x, int y);
		public abstract void DrawImage(IImage image, float x, float y, float width, float height);
		public abstract void DrawImage(IImage image, Vector2D[] destPoints, Rectangle2D srcRect, Color usingColor);
		public abstract void DrawLine(IPen pen, float fromX, float fromY, float toX, float toY);
		public abstract void DrawLines(IPen pen, params Vector2D[] points);
		public abstract void DrawPolygon(IPen pen, params Vector2D[] points);
		public abstract void DrawRectangle(IPen pen, float x, float y, float width, float height);
		public abstract void DrawRectangleNonSmooth(IPen pen, float x, float y, float width, float height);
		public abstract void DrawString(string s, IFont font, IBrush brush, Rectangle2D rectangle, StringFormating stringFormat);
		public abstract void DrawString(string s, IFont font, IBrush brush, float x, float y, StringFormating stringFormat);
		public abstract void DrawString(string s, IFont font, IBrush brush, float x, float y);
		#endregion

		#region Measurement methods
		public abstract Size2D MeasureString(string text, IFont font);
		public abstract Size2D MeasureString(string text, IFont font, int width);
		public abstract Size2D MeasureString(string text, IFont font, Size2D size, StringFormating stringFormating);
		/// <summary>
		/// positions may be null; each element of the returned array pairs a count of characters
		/// fitted with a Rectangle2D area.
		/// </summary>
		public abstract (int Charactersfitted, Rectangle2D Area)[] MeasureCharacters(string text, IFont font, Rectangle2D textArea, int[]? positions, StringFormating formating, bool measureTrailingSpaces);
		#endregion

		#region Auxiliar methods
		/// <summary>
		/// Passes the rectangle's Left, Top, Width and Height to the abstract float overload, so
		/// subclasses implement only that one; a rectangle at (10, 20) sized 30 by 40 becomes
		/// FillRectangle(brush, 10, 20, 30, 40).
		/// </summary>
		public void FillRectangle(IBrush brush, Rectangle2D rectangle)
		{
			FillRectangle(brush, rectangle.Left, rectangle.Top, rectangle.Width, rectangle.Height);
		}

		/// <summary>
		/// Splits both points into X and Y and forwards them in from-then-to order, so the line
		/// starts at from.
		/// </summary>
		public void DrawLine(IPen pen, Vector2D from, Vector2D to)
		{
			DrawLine(pen, from.X, from.Y, to.X, to.Y);
		}

		public void DrawRectangle(IPen pen, Rectangle2D rectangle)
		{
			DrawRectangle(pen, rectangle.Left, rectangle.Top, rectangle.Width, rectangle.Height);
		}
		#endregion

		#region Dashed Pen
		/// <summary>
		/// Each dashed method takes both a dashed pen and a fallback pen; which pen ends up drawing
		/// is left to the implementation.
		/// </summary>
		public abstract void TryDrawDashedLines(IPen dashedPen, IPen fallbackPen, Vector2D[] points);
		public abstract void TryDrawDashedRectangle(IPen dashedPen, IPen fallbackPen, float x, float y, float w, float h);
		public abstract void TryDrawDashedRectangle(IPen dashedPen, IPen fallbackPen, Rectangle2D area);
		#endregion

		#region Graphics State
		/// <summary>
		/// Restore takes the same IGraphicsState type that Save returns, so callers keep the saved
		/// object until they restore it.
		/// </summary>
		public abstract IGraphicsState Save();
		public abstract void Restore(IGraphicsState graphicsState);
		#endregion

		#region Quality and Speed
		public abstract void OptimizeForQuality();
		public abstract void OptimizeForSpeed();
		#endregion

		/// <summary>
		/// Protected so only subclasses construct it; impl and isOwner pass unchanged to the base
		/// constructor.
		/// </summary>
		protected AbstractGraphics(PlatformType impl, bool isOwner) : base(impl, isOwner)
		{

		}
	}
}
