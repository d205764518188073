/*
 * Maps the library's abstract drawing calls onto a System.Drawing (GDI+) Graphics object held in
 * the inherited _impl field. Most drawing and measuring calls first check that each pen, brush,
 * font, image, path or state argument wraps a platform object. They unwrap it with ToPlatform and
 * forward it to the matching GDI+ method, or throw NotSupportedException if the check fails.
 * Library geometry types (Vector2D, Rectangle2D, Size2D) are converted to and from PointF,
 * RectangleF and SizeF on every call. Text layout uses StringFormat objects built once in the
 * static constructor and selected by ConvertFormatting; the measuring methods work on clones of
 * them. Instances are made only by FromImage or EncapsulateWithOwnership, which pass an ownership
 * flag to the base class.
 */
using Valdator.Drawing.Platform.GDIPlus;
using Valdator.Math;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;

namespace Valdator.Drawing;

public class Graphics: AbstractGraphics<Graphics, System.Drawing.Graphics>
{
	/// <summary>
	/// Holds the last rectangle assigned through Clip; the getter returns this value rather than
	/// reading the platform clip back.
	/// </summary>
	private Rectangle2D? _clip;

	public override void Clear(Color color) => _impl.Clear(color.ToPlatform());

	/// <summary>
	/// Setting null removes any clipping on the platform graphics. Setting a rectangle replaces the
	/// platform clip with a region built from that rectangle. A clip changed directly on the
	/// platform object is not reflected in the getter.
	/// </summary>
	public override Rectangle2D? Clip
	{
		get => _clip;
		set
		{
			_clip = value;
			if(_clip == null)
				_impl.ResetClip();
			else
				_impl.Clip = new System.Drawing.Region(_clip.ToRectangleF()!.Value);
		}
	}

	public override void TranslateTransform(float dx, float dy) => _impl.TranslateTransform(dx, dy);

	public override void ScaleTransform(float sx, float sy) => _impl.ScaleTransform(sx, sy);

	public override void RotateTransform(float rotation) => _impl.RotateTransform(rotation);

	/// <summary>
	/// Every pen-based method follows the same pattern: a pen that does not implement
	/// IEncapsulatePlatform cannot be turned into a System.Drawing.Pen, so it raises
	/// NotSupportedException before anything is drawn.
	/// </summary>
	public override void DrawLine(IPen pen, float fromX, float fromY, float toX, float toY)
	{
		if(pen is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		_impl.DrawLine(to_convert.ToPlatform<System.Drawing.Pen>(), fromX, fromY, toX, toY);
	}

	/// <summary>
	/// Vector2D overload of DrawLine; it converts both endpoints with ToPointF instead of taking
	/// separate coordinates.
	/// </summary>
	public void DrawLine(IPen pen, Valdator.Math.Vector2D from, Valdator.Math.Vector2D to)
	{
		if(pen is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		_impl.DrawLine(to_convert.ToPlatform<System.Drawing.Pen>(), from.ToPointF(), to.ToPointF());
	}

	/// <summary>
	/// Draws a connected polyline through the points in order, without joining the last point back
	/// to the first. Each Vector2D is copied into a new PointF array for GDI+.
	/// </summary>
	public override void DrawLines(IPen pen, params Valdator.Math.Vector2D[] points)
	{
		if(pen is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		var points_arr = points.Select(p => new System.Drawing.PointF(p.X, p.Y)).ToArray();
		_impl.DrawLines(to_convert.ToPlatform<System.Drawing.Pen>(), points_arr);
	}

	/// <summary>
	/// Any exception from drawing with the dashed pen, including NotSupportedException for an
	/// unwrappable pen, is swallowed and the same points are drawn again with the fallback pen. An
	/// exception from the fallback attempt propagates to the caller.
	/// </summary>
	public override void TryDrawDashedLines(IPen dashedPen, IPen fallbackPen, Valdator.Math.Vector2D[] points)
	{
		try
		{
			DrawLines(dashedPen, points);
		}
		catch
		{
			DrawLines(fallbackPen, points);
		}
	}

	/// <summary>
	/// Unlike DrawLines, GDI+ DrawPolygon closes the shape by connecting the last point back to the
	/// first.
	/// </summary>
	public override void DrawPolygon(IPen pen, params Valdator.Math.Vector2D[] points)
	{
		if(pen is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		var points_arr = points.Select(p => new System.Drawing.PointF(p.X, p.Y)).ToArray();
		_impl.DrawPolygon(to_convert.ToPlatform<System.Drawing.Pen>(), points_arr);

	}
	/// <summary>
	/// Fills the area enclosed by the points; the brush must wrap a System.Drawing.Brush.
	/// </summary>
	public override void FillPolygon(IBrush brush, params Valdator.Math.Vector2D[] points)
	{
		if(brush is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		var points_arr = points.Select(p => new System.Drawing.PointF(p.X, p.Y)).ToArray();
		_impl.FillPolygon(to_convert.ToPlatform<System.Drawing.Brush>(), points_arr);

	}

	public override void DrawRectangle(IPen pen, float x, float y, float width, float height)
	{
		if(pen is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		_impl.DrawRectangle(to_convert.ToPlatform<System.Drawing.Pen>(), x, y, width, height);
	}

	/// <summary>
	/// Same fallback rule as TryDrawDashedLines: any failure with the dashed pen leads to a second
	/// attempt with the fallback pen, using the same coordinates.
	/// </summary>
	public override void TryDrawDashedRectangle(IPen dashedPen, IPen fallbackPen, float x, float y, float w, float h)
	{
		try
		{
			DrawRectangle(dashedPen, x, y, w, h);
		}
		catch
		{
			DrawRectangle(fallbackPen, x, y, w, h);
		}
	}

	/// <summary>
	/// Unpacks the rectangle into left, top, width and height; for example, Left 10, Top 20, Width
	/// 30, Height 40 becomes the call (10, 20, 30, 40).
	/// </summary>
	public override void TryDrawDashedRectangle(IPen dashedPen, IPen fallbackPen, Valdator.Math.Rectangle2D area) => TryDrawDashedRectangle(dashedPen, fallbackPen, area.Left, area.Top, area.Width, area.Height);

	/// <summary>
	/// Turns antialiasing off only for this rectangle, then puts back the smoothing mode that was
	/// active before the call. This gives crisp pixel edges without changing later drawing.
	/// </summary>
	public override void DrawRectangleNonSmooth(IPen pen, float x, float y, float width, float height)
	{
		if(pen is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		var smoothing_mode_tmp = _impl.SmoothingMode;
		_impl.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
		_impl.DrawRectangle(to_convert.ToPlatform<System.Drawing.Pen>(), x, y, width, height);
		_impl.SmoothingMode = smoothing_mode_tmp;
	}

	public override void FillRectangle(IBrush brush, float x, float y, float width, float height)
	{
		if(brush is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		_impl.FillRectangle(to_convert.ToPlatform<System.Drawing.Brush>(), x, y, width, height);
	}

	public override void DrawEllipse(IPen pen, float x, float y, float width, float height)
	{
		if(pen is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		_impl.DrawEllipse(to_convert.ToPlatform<System.Drawing.Pen>(), x, y, width, height);
	}

	public override void FillEllipse(IBrush brush, float x, float y, float width, float height)
	{
		if(brush is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		_impl.FillEllipse(to_convert.ToPlatform<System.Drawing.Brush>(), x, y, width, height);
	}

	/// <summary>
	/// Packs the coordinates into a Rectangle2D and delegates to the rectangle overload, so both
	/// overloads share one conversion path.
	/// </summary>
	public override void DrawArc(IPen pen, float x, float y, float width, float height, float startAngle, float sweepAngle) => DrawArc(pen, new Rectangle2D(x, y, width, height), startAngle, sweepAngle);

	/// <summary>
	/// Angles are passed unchanged to GDI+, which measures them in degrees clockwise from the
	/// x-axis within the bounding rectangle.
	/// </summary>
	public override void DrawArc(IPen pen, Rectangle2D rectangle, float startAngle, float sweepAngle)
	{
		if(pen is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		_impl.DrawArc(to_convert.ToPlatform<System.Drawing.Pen>(), rectangle.ToRectangleF()!.Value, startAngle, sweepAngle);
	}

	/// <summary>
	/// GDI+ DrawCurve draws a cardinal spline that passes through every given point, using its
	/// default tension.
	/// </summary>
	public override void DrawCurve(IPen pen, params Valdator.Math.Vector2D[] points)
	{
		if(pen is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		var points_arr = points.Select(p => new System.Drawing.PointF(p.X, p.Y)).ToArray();
		_impl.DrawCurve(to_convert.ToPlatform<System.Drawing.Pen>(), points_arr);
	}

	public override void DrawBezier(IPen pen, Valdator.Math.Vector2D pt1, Valdator.Math.Vector2D pt2, Valdator.Math.Vector2D pt3, Valdator.Math.Vector2D pt4)
	{
		if(pen is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		_impl.DrawBezier(to_convert.ToPlatform<System.Drawing.Pen>(), pt1.ToPointF(), pt2.ToPointF(), pt3.ToPointF(), pt4.ToPointF());
	}

	public override void DrawBezier(IPen pen, float pt1X, float pt1Y, float pt2X, float pt2Y, float pt3X, float pt3Y, float pt4X, float pt4Y)
	{
		if(pen is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		_impl.DrawBezier(to_convert.ToPlatform<System.Drawing.Pen>(), pt1X, pt1Y, pt2X, pt2Y, pt3X, pt3Y, pt4X, pt4Y);
	}


	/// <summary>
	/// Fills a wedge of the ellipse bounded by x, y, width and height, between startAngle and
	/// startAngle plus sweepAngle (in degrees).
	/// </summary>
	public override void FillPie(IBrush brush, float x, float y, float width, float height, float startAngle, float sweepAngle)
	{
		if(brush is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		_impl.FillPie(to_convert.ToPlatform<System.Drawing.Brush>(), x, y, width, height, startAngle, sweepAngle);
	}

	/// <summary>
	/// Both the brush and the path must wrap platform objects; either failing the check raises
	/// NotSupportedException.
	/// </summary>
	public override void FillPath(IBrush brush, IGraphicsPath path)
	{
		if(brush is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		if(path is not IEncapsulatePlatform path_conv)
			throw new NotSupportedException();
		_impl.FillPath(to_convert.ToPlatform<System.Drawing.Brush>(), path_conv.ToPlatform<System.Drawing.Drawing2D.GraphicsPath>());
	}

	public override void DrawImage(IImage image, int x, int y, int width, int height)
	{
		if(image is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		_impl.DrawImage(to_convert.ToPlatform<System.Drawing.Image>(), x, y, width, height);
	}

	/// <summary>
	/// Draws the image at the given position without passing a destination size.
	/// </summary>
	public override void DrawImage(IImage image, int x, int y)
	{
		if(image is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		_impl.DrawImage(to_convert.ToPlatform<System.Drawing.Image>(), x, y);
	}

	public override void DrawImage(IImage image, float x, float y, float width, float height)
	{
		if(image is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		_impl.DrawImage(to_convert.ToPlatform<System.Drawing.Image>(), x, y, width, height);
	}

	/// <summary>
	/// When usingColor has R, G and B all zero, no color matrix is set and the image is drawn with
	/// its own colors, whatever the alpha is. Any other color sets a matrix from
	/// ColorTransformation.KeepBrightnessAsMatrix. GDI+ reads destPoints as the upper-left,
	/// upper-right and lower-left corners of the target parallelogram. srcRect is taken in pixels
	/// of the source image.
	/// </summary>
	public override void DrawImage(IImage image, Valdator.Math.Vector2D[] destPoints, Valdator.Math.Rectangle2D srcRect, Color usingColor)
	{
		if(image is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		ImageAttributes image_attributes = new ImageAttributes();
		if(usingColor.R != 0 || usingColor.G != 0 || usingColor.B != 0)
		{
			ColorMatrix im1 = new ColorMatrix(ColorTransformation.KeepBrightnessAsMatrix(usingColor));
			image_attributes.SetColorMatrix(im1);
		}
		var points_arr = destPoints.Select(p => p.ToPointF()).ToArray();
		var rect = srcRect.ToRectangleF()!.Value;
		_impl.DrawImage(to_convert.ToPlatform<System.Drawing.Image>(), points_arr, rect, GraphicsUnit.Pixel, image_attributes);
	}

	/// <summary>
	/// The text is laid out inside the rectangle. Alignment, wrapping and clipping come from the
	/// StringFormat chosen by ConvertFormatting.
	/// </summary>
	public override void DrawString(string s, IFont font, IBrush brush, Rectangle2D rectangle, StringFormating stringFormat)
	{
		if(brush is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		if(font is not IEncapsulatePlatform fontImpl)
			throw new NotSupportedException();
		_impl.DrawString(s, fontImpl.ToPlatform<System.Drawing.Font>(), to_convert.ToPlatform<System.Drawing.Brush>(), rectangle.ToRectangleF()!.Value, ConvertFormatting(stringFormat));
	}

	/// <summary>
	/// With a point origin, the format's alignment is applied relative to (x, y) instead of a box.
	/// </summary>
	public override void DrawString(string s, IFont font, IBrush brush, float x, float y, StringFormating stringFormat)
	{
		if(brush is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		if(font is not IEncapsulatePlatform fontImpl)
			throw new NotSupportedException();
		_impl.DrawString(s, fontImpl.ToPlatform<System.Drawing.Font>(), to_convert.ToPlatform<System.Drawing.Brush>(), x, y, ConvertFormatting(stringFormat));
	}

	/// <summary>
	/// Uses GDI+'s default string format, so no alignment flags from StringFormating apply.
	/// </summary>
	public override void DrawString(string s, IFont font, IBrush brush, float x, float y)
	{
		if(brush is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		if(font is not IEncapsulatePlatform fontImpl)
			throw new NotSupportedException();
		_impl.DrawString(s, fontImpl.ToPlatform<System.Drawing.Font>(), to_convert.ToPlatform<System.Drawing.Brush>(), x, y);
	}

	/// <summary>
	/// Captures the platform graphics state and returns it wrapped as an IGraphicsState. Restore
	/// accepts that wrapper back.
	/// </summary>
	public override IGraphicsState Save() => _impl.Save().Wrapped;

	/// <summary>
	/// A null state is forwarded as null to the platform Restore. A non-null state must wrap a
	/// System.Drawing.Drawing2D.GraphicsState.
	/// </summary>
	public override void Restore(IGraphicsState? graphicsState)
	{
		if(graphicsState == null)
		{
			_impl.Restore(null);
			return;
		}
		if(graphicsState is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		_impl.Restore(to_convert.ToPlatform<System.Drawing.Drawing2D.GraphicsState>());
	}

	/// <summary>
	/// Measures with the default string format and returns the size as a Size2D.
	/// </summary>
	public override Size2D MeasureString(string text, IFont font)
	{
		if(font is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		var pixel_size = _impl.MeasureString(text, to_convert.ToPlatform<System.Drawing.Font>());
		var result = new Size2D(pixel_size.Width, pixel_size.Height);
		return result;
	}

	/// <summary>
	/// Measures with StringFormat.GenericTypographic and wraps the text at the given width. Its
	/// padding differs from the default format, so results can differ from the two-argument
	/// overload for the same text.
	/// </summary>
	public override Size2D MeasureString(string text, IFont font, int width)
	{
		if(font is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		var pixel_size = _impl.MeasureString(text, to_convert.ToPlatform<System.Drawing.Font>(), width, System.Drawing.StringFormat.GenericTypographic);
		var result = new Size2D(pixel_size.Width, pixel_size.Height);
		return result;
	}

	/// <summary>
	/// Public entry point; it always measures without counting trailing spaces.
	/// </summary>
	public override Size2D MeasureString(string text, IFont font, Size2D size, StringFormating stringFormating) => MeasureString(text, font, size, stringFormating, false);

	private Size2D MeasureString(string text, IFont font, Size2D size, StringFormating stringFormating, bool measureTrailingSpaces)
	{
		if(font is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		// ConvertFormatting returns shared static instances for most values, so the format is
		// cloned before any flags are changed. The using statement then disposes only the clone,
		// leaving the shared object intact.
		using var s_format = (System.Drawing.StringFormat)ConvertFormatting(stringFormating).Clone();
		if(measureTrailingSpaces)
		{
			// The flag is ORed into a copy of the object returned by ConvertFormatting.
			s_format.FormatFlags |= System.Drawing.StringFormatFlags.MeasureTrailingSpaces;
		}
		var measured = _impl.MeasureString(text, to_convert.ToPlatform<System.Drawing.Font>(), new System.Drawing.SizeF(size.Width, size.Height), s_format);
		return new Size2D(measured.Width, measured.Height);
	}

	/// <summary>
	/// Measures one character at a time. Each position is set as a single measurable range of
	/// length 1, and the bounds of the first returned region are recorded. For "ab" with positions
	/// [0, 1], two GDI+ calls are made and up to two (position, rectangle) pairs come back. A
	/// position that yields no region is skipped, so the result can be shorter than positions.
	/// </summary>
	public override (int, Rectangle2D)[] MeasureCharacters(string text, IFont font, Rectangle2D textArea, int[] positions, StringFormating formating, bool measureTrailingSpaces)
	{
		if(font is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		// Cloned for the same reason as in MeasureString: the loop below changes the measurable
		// ranges and possibly the flags, which must not leak into the shared formats.
		using var s_format = (System.Drawing.StringFormat)ConvertFormatting(formating).Clone();
		if(measureTrailingSpaces)
			s_format.FormatFlags |= System.Drawing.StringFormatFlags.MeasureTrailingSpaces;
		List<(int, Rectangle2D)> result = [];
		foreach(var pos in positions)
		{
			s_format.SetMeasurableCharacterRanges(new[] { new System.Drawing.CharacterRange(pos, 1) });
			var ranges = _impl.MeasureCharacterRanges(text, to_convert.ToPlatform<System.Drawing.Font>(), textArea.ToRectangleF()!.Value, s_format);
			if(ranges.Length > 0)
			{
				// GetBounds is evaluated against the current platform graphics, so its transform
				// affects the returned rectangle.
				var bounds = ranges[0].GetBounds(_impl);
				result.Add((pos, bounds.ToRectangle2D()));
			}
		}
		return result.ToArray();
	}

	/// <summary>
	/// Sets six rendering properties on the platform graphics for the best output quality. These
	/// settings stay in effect until changed again, for example by OptimizeForSpeed.
	/// </summary>
	public override void OptimizeForQuality()
	{
		_impl.CompositingMode = CompositingMode.SourceOver;
		_impl.CompositingQuality = CompositingQuality.HighQuality;
		_impl.InterpolationMode = InterpolationMode.HighQualityBicubic;
		_impl.PixelOffsetMode = PixelOffsetMode.HighQuality;
		_impl.SmoothingMode = SmoothingMode.HighQuality;
		_impl.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
	}

	/// <summary>
	/// Counterpart of OptimizeForQuality; it sets the same six properties to their faster,
	/// lower-quality values.
	/// </summary>
	public override void OptimizeForSpeed()
	{
		_impl.CompositingMode = CompositingMode.SourceOver;
		_impl.CompositingQuality = CompositingQuality.HighSpeed;
		_impl.InterpolationMode = InterpolationMode.Low;
		_impl.PixelOffsetMode = PixelOffsetMode.None;
		_impl.SmoothingMode = SmoothingMode.HighSpeed;
		_impl.TextRenderingHint = TextRenderingHint.SystemDefault;
	}

	/// <summary>
	/// Creates a platform Graphics that draws onto the image and wraps it with ownership set to
	/// true.
	/// </summary>
	public static IGraphicsDisposable FromImage(IImage image)
	{
		if(image is not IEncapsulatePlatform to_convert)
			throw new NotSupportedException();
		return new Graphics(System.Drawing.Graphics.FromImage(to_convert.ToPlatform<System.Drawing.Image>()), true);
	}

	private Graphics(System.Drawing.Graphics impl, bool isOwner) : base(impl, isOwner) { }
	/// <summary>
	/// Accepts any value but wraps only a System.Drawing.Graphics; any other type raises
	/// ArgumentOutOfRangeException. takeOwnership is passed unchanged to the base class.
	/// </summary>
	internal static Graphics EncapsulateWithOwnership<T>(T impl, bool takeOwnership)
	{
		if(impl is System.Drawing.Graphics g)
			return new Graphics(g, takeOwnership);
		throw new ArgumentOutOfRangeException();
	}

	#region Static StringFormat definitions

	/// <summary>
	/// Shared StringFormat instances, one per alignment combination. ConvertFormatting hands them
	/// out without copying, so callers must not modify them.
	/// </summary>
	static StringFormat m_stringFormatCenterCenter, m_stringFormatCenterBottom, m_stringFormatCenterTop, m_stringFormatCenterTopNoClip, m_stringFormatCenterTopNoClipNoWrap, m_stringFormatLeftCenter, m_stringFormatLeftCenterNoClip, m_stringFormatLeftTopNoClip, m_stringFormatLeftTopNoClipNoWrap, m_stringFormatRightCenter, m_stringFormatRightCenterNoClip, m_stringFormatLeftBottom, m_stringFormatLeftTop, m_stringFormatRightTop, m_stringFormatRightBottom;

	/// <summary>
	/// Builds each shared format once. Alignment sets horizontal placement and LineAlignment sets
	/// vertical placement: Near is left or top, Center is the middle, and Far is right or bottom.
	/// The NoClip and NoWrap variants OR their flags into the existing FormatFlags.
	/// </summary>
	static Graphics()
	{
		m_stringFormatCenterCenter = new StringFormat();
		m_stringFormatCenterCenter.Alignment = StringAlignment.Center;
		m_stringFormatCenterCenter.LineAlignment = StringAlignment.Center;

		m_stringFormatCenterBottom = new StringFormat();
		m_stringFormatCenterBottom.Alignment = StringAlignment.Center;
		m_stringFormatCenterBottom.LineAlignment = StringAlignment.Far;

		m_stringFormatCenterTop = new StringFormat();
		m_stringFormatCenterTop.Alignment = StringAlignment.Center;
		m_stringFormatCenterTop.LineAlignment = StringAlignment.Near;

		m_stringFormatCenterTopNoClip = new StringFormat();
		m_stringFormatCenterTopNoClip.Alignment = StringAlignment.Center;
		m_stringFormatCenterTopNoClip.LineAlignment = StringAlignment.Near;
		m_stringFormatCenterTopNoClip.FormatFlags = m_stringFormatCenterTopNoClip.FormatFlags | StringFormatFlags.NoClip;

		m_stringFormatCenterTopNoClipNoWrap = new StringFormat();
		m_stringFormatCenterTopNoClipNoWrap.Alignment = StringAlignment.Center;
		m_stringFormatCenterTopNoClipNoWrap.LineAlignment = StringAlignment.Near;
		m_stringFormatCenterTopNoClipNoWrap.FormatFlags = m_stringFormatCenterTopNoClipNoWrap.FormatFlags | StringFormatFlags.NoClip | StringFormatFlags.NoWrap;

		m_stringFormatLeftCenter = new StringFormat();
		m_stringFormatLeftCenter.Alignment = StringAlignment.Near;
		m_stringFormatLeftCenter.LineAlignment = StringAlignment.Center;

		m_stringFormatLeftCenterNoClip = new StringFormat();
		m_stringFormatLeftCenterNoClip.Alignment = StringAlignment.Near;
		m_stringFormatLeftCenterNoClip.LineAlignment = StringAlignment.Center;
		m_stringFormatLeftCenterNoClip.FormatFlags = m_stringFormatLeftCenterNoClip.FormatFlags | StringFormatFlags.NoClip;

		m_stringFormatLeftTopNoClip = new StringFormat();
		m_stringFormatLeftTopNoClip.Alignment = StringAlignment.Near;
		m_stringFormatLeftTopNoClip.LineAlignment = StringAlignment.Near;
		m_stringFormatLeftTopNoClip.FormatFlags = m_stringFormatLeftTopNoClip.FormatFlags | StringFormatFlags.NoClip;

		m_stringFormatLeftTopNoClipNoWrap = new StringFormat();
		m_stringFormatLeftTopNoClipNoWrap.Alignment = StringAlignment.Near;
		m_stringFormatLeftTopNoClipNoWrap.LineAlignment = StringAlignment.Near;
		m_stringFormatLeftTopNoClipNoWrap.FormatFlags = m_stringFormatLeftTopNoClipNoWrap.FormatFlags | StringFormatFlags.NoClip | StringFormatFlags.NoWrap;

		m_stringFormatRightCenter = new StringFormat();
		m_stringFormatRightCenter.Alignment = StringAlignment.Far;
		m_stringFormatRightCenter.LineAlignment = StringAlignment.Center;

		m_stringFormatRightCenterNoClip = new StringFormat();
		m_stringFormatRightCenterNoClip.Alignment = StringAlignment.Far;
		m_stringFormatRightCenterNoClip.LineAlignment = StringAlignment.Center;
		m_stringFormatRightCenterNoClip.FormatFlags = m_stringFormatRightCenterNoClip.FormatFlags | StringFormatFlags.NoClip;

		m_stringFormatLeftBottom = new StringFormat();
		m_stringFormatLeftBottom.Alignment = StringAlignment.Near;
		m_stringFormatLeftBottom.LineAlignment = StringAlignment.Far;

		m_stringFormatLeftTop = new StringFormat();
		m_stringFormatLeftTop.Alignment = StringAlignment.Near;
		m_stringFormatLeftTop.LineAlignment = StringAlignment.Near;

		m_stringFormatRightTop = new StringFormat();
		m_stringFormatRightTop.Alignment = StringAlignment.Far;
		m_stringFormatRightTop.LineAlignment = StringAlignment.Near;

		m_stringFormatRightBottom = new StringFormat();
		m_stringFormatRightBottom.Alignment = StringAlignment.Far;
		m_stringFormatRightBottom.LineAlignment = StringAlignment.Far;
	}

	#endregion

	/// <summary>
	/// Maps each StringFormating value to a format. For example, Center gives horizontal and
	/// vertical centering, and TopRight gives Far horizontally and Near vertically. NoAlignment
	/// returns a new default StringFormat on each call, while every other listed value returns a
	/// shared instance. Any unlisted value throws NotImplementedException.
	/// </summary>
	public static System.Drawing.StringFormat ConvertFormatting(StringFormating stringFormating) => stringFormating switch
	{
		StringFormating.NoAlignment => new StringFormat(),
		StringFormating.TopCenter => m_stringFormatCenterTop,
		StringFormating.Center => m_stringFormatCenterCenter,
		StringFormating.CenterNoClipNoWrapTop => m_stringFormatCenterTopNoClipNoWrap,
		StringFormating.BottomCenter => m_stringFormatCenterBottom,
		StringFormating.TopRight => m_stringFormatRightTop,
		StringFormating.RightCenter => m_stringFormatRightCenter,
		StringFormating.RightBottom => m_stringFormatRightBottom,
		StringFormating.LeftBottom => m_stringFormatLeftBottom,
		StringFormating.LeftCenter => m_stringFormatLeftCenter,
		StringFormating.LeftTop => m_stringFormatLeftTop,
		_ => throw new NotImplementedException(),
	};
}
