#region

using System;
using System.Collections.Generic;
using Valdator.Math;
using SkiaSharp;

#endregion

/// <summary>
/// Text layout and drawing helpers for a SkiaSharp canvas.
/// </summary>
public sealed class TextLayoutHelper
{
	/// <summary>
	/// Polyline smoothing
	/// </summary>
	/// <param name="srcPoints">Global point array</param>
	/// <param name="tension">
	/// value that determines "tension" between two points<br/>
	/// good value: 0.2f...0.8f
	/// </param>
	/// <returns>The resulting smoothed path</returns>
	public static SKPath BuildSmoothPath(SKPoint[] srcPoints, float tension)
	{
		int i;

		// With fewer than two points there is no segment, so an empty path is returned.
		if (srcPoints.Length < 2)
		{
			return new SKPath();
		}

		SKPoint m0;
		SKPoint m1;

		float x_tens_coeff;

		SKPath resulting_path = new SKPath();
		resulting_path.MoveTo(srcPoints[0]);

		// Each segment from p1 to p2 becomes a cubic Bezier whose tangents follow the neighbouring
		// points, Catmull-Rom style.
		for (i = 0; i < srcPoints.Length - 1; i++)
		{
			SKPoint p1 = srcPoints[i];
			SKPoint p2 = srcPoints[i + 1];

			// At the ends, the missing neighbour is replaced by the endpoint itself, so the end
			// tangents are shortened instead of reading past the array.
			SKPoint p0 = i > 0 ? srcPoints[i - 1] : p1;
			SKPoint p3 = i < srcPoints.Length - 2 ? srcPoints[i + 2] : p2;

			x_tens_coeff = tension;

			m0 = new SKPoint(
				(p2.X - p0.X) * x_tens_coeff,
				(p2.Y - p0.Y) * x_tens_coeff);
			m1 = new SKPoint(
				(p3.X - p1.X) * x_tens_coeff,
				(p3.Y - p1.Y) * x_tens_coeff);

			// Control points sit a third of the tangent away; for tension 0.5, p0=p1=(0,0) and
			// p2=(30,0), m0=(15,0) and new_p1=(5,0).
			SKPoint new_p1 = new SKPoint(p1.X + m0.X / 3.0f, p1.Y + m0.Y / 3.0f);
			SKPoint new_p2 = new SKPoint(p2.X - m1.X / 3.0f, p2.Y - m1.Y / 3.0f);

			resulting_path.CubicTo(new_p1, new_p2, p2);
		}

		return resulting_path;
	}

	/// <summary>
	/// Draw text, at the given row, into the region where the middle left of the specified
	/// <see cref="SKRect"/> would be.
	/// </summary>
	/// <param name="canvas">
	/// The canvas on which to draw.
	/// </param>
	/// <param name="lineOfText">
	/// A list of lines of text to draw.
	/// </param>
	/// <param name="rect">
	/// The region where the middle left of this rectangle would be.
	/// </param>
	public static void DrawLinesMidLeft(SKCanvas canvas, IReadOnlyList<string> lineOfText, SKRect rect, SKFont font, SKPaint paint)
	{
		if (lineOfText == null || lineOfText.Count == 0)
		{
			return;
		}

		float x_text = rect.Left;

		SKFontMetrics textRender = font.Metrics;
		// Skia Ascent is negative, so Descent minus Ascent gives the line height; with Ascent -10
		// and Descent 3, the height is 13.
		float linedist = textRender.Descent - textRender.Ascent;
		float total_text_height = lineOfText.Count * linedist;
		// Subtracting Ascent moves from the block top to the first baseline; for 2 lines of 13 and
		// MidY 50, the baseline is 50-13+10=47.
		float y_text = rect.MidY - (total_text_height / 2) - textRender.Ascent;

		foreach (string line in lineOfText)
		{
			canvas.DrawText(line, x_text, y_text, font, paint);
			y_text += linedist;
		}
	}

	/// <summary>
	/// Draw text, at the given row, into the region where the top left of the specified
	/// <see cref="SKRect"/> would be.
	/// </summary>
	/// <param name="canvas">
	/// The canvas on which to draw.
	/// </param>
	/// <param name="lineOfText">
	/// A list of lines of text to draw.
	/// </param>
	/// <param name="rect">
	/// The region where the top left of this rectangle would be.
	/// </param>
	public static void DrawLinesTopLeft(SKCanvas canvas, IReadOnlyList<string> lineOfText, SKRect rect, SKFont font, SKPaint paint)
	{
		if (lineOfText == null || lineOfText.Count == 0)
		{
			return;
		}

		SKFontMetrics p1 = font.Metrics;
		float linedist = p1.Descent - p1.Ascent;
		// The first baseline lies one ascent below the rectangle top, so the glyph tops touch
		// rect.Top.
		float y_text = rect.Top - p1.Ascent;
		float x_text = rect.Left;

		foreach (string line in lineOfText)
		{
			canvas.DrawText(line, x_text, y_text, font, paint);
			y_text += linedist;
		}
	}

	/// <summary>
	/// Draw text, at the given row, into the region where the bottom left of the specified
	/// <see cref="SKRect"/> would be.
	/// </summary>
	/// <param name="canvas">
	/// The canvas on which to draw.
	/// </param>
	/// <param name="lineOfText">
	/// A list of lines of text to draw.
	/// </param>
	/// <param name="rect">
	/// The region where the bottom left of this rectangle would be.
	/// </param>
	public static void DrawLinesBottomLeft(SKCanvas canvas, IReadOnlyList<string> lineOfText, SKRect rect, SKFont font, SKPaint paint)
	{
		if (lineOfText == null || lineOfText.Count == 0)
		{
			return;
		}

		SKFontMetrics p1 = font.Metrics;
		float linedist = p1.Descent - p1.Ascent;
		float total_text_height = lineOfText.Count * linedist;
		// The block is placed so the last line's descent ends at rect.Bottom.
		float y_text = rect.Bottom - total_text_height - p1.Ascent;
		float x_text = rect.Left;

		foreach (string line in lineOfText)
		{
			canvas.DrawText(line, x_text, y_text, font, paint);
			y_text += linedist;
		}
	}

	/// <summary>
	/// Draw text, at the given row, into the region where the top centre of the specified
	/// <see cref="SKRect"/> would be.
	/// </summary>
	/// <param name="canvas">
	/// The canvas on which to draw.
	/// </param>
	/// <param name="lineOfText">
	/// A list of lines of text to draw.
	/// </param>
	/// <param name="rect">
	/// The region where the top centre of this rectangle would be.
	/// </param>
	public static void DrawLinesTopCenter(SKCanvas canvas, IReadOnlyList<string> lineOfText, SKRect rect, SKFont font, SKPaint paint)
	{
		if (lineOfText == null || lineOfText.Count == 0)
		{
			return;
		}

		SKFontMetrics p1 = font.Metrics;
		float linedist = p1.Descent - p1.Ascent;
		float y_text = rect.Top - p1.Ascent;

		foreach (string line in lineOfText)
		{
			float width_o_text = font.MeasureText(line);
			// Each line is centred on its own measured width, so lines of different lengths stay
			// centred.
			float x_text = rect.MidX - (width_o_text / 2);
			canvas.DrawText(line, x_text, y_text, font, paint);

			y_text += linedist;
		}
	}

	/// <summary>
	/// Draw text, at the given row, into the region where the middle centre of the specified
	/// <see cref="SKRect"/> would be.
	/// </summary>
	/// <param name="canvas">
	/// The canvas on which to draw.
	/// </param>
	/// <param name="lineOfText">
	/// A list of lines of text to draw.
	/// </param>
	/// <param name="rect">
	/// The region where the middle centre of this rectangle would be.
	/// </param>
	public static void DrawLinesMidCenter(SKCanvas canvas, IReadOnlyList<string> lineOfText, SKRect rect, SKFont font, SKPaint paint)
	{
		if (lineOfText == null || lineOfText.Count == 0)
		{
			return;
		}

		SKFontMetrics p1 = font.Metrics;
		float linedist = p1.Descent - p1.Ascent;
		float total_text_height = lineOfText.Count * linedist;
		float y_text = rect.MidY - (total_text_height / 2) - p1.Ascent;

		foreach (string line in lineOfText)
		{
			float width_o_text = font.MeasureText(line);
			float x_text = rect.MidX - (width_o_text / 2);
			canvas.DrawText(line, x_text, y_text, font, paint);

			y_text += linedist;
		}
	}

	/// <summary>
	/// Draw text, at the given row, into the region where the bottom centre of the specified
	/// <see cref="SKRect"/> would be.
	/// </summary>
	/// <param name="canvas">
	/// The canvas on which to draw.
	/// </param>
	/// <param name="lineOfText">
	/// A list of lines of text to draw.
	/// </param>
	/// <param name="rect">
	/// The region where the bottom centre of this rectangle would be.
	/// </param>
	public static void DrawLinesBottomCenter(SKCanvas canvas, IReadOnlyList<string> lineOfText, SKRect rect, SKFont font, SKPaint paint)
	{
		if (lineOfText == null || lineOfText.Count == 0)
		{
			return;
		}

		SKFontMetrics p1 = font.Metrics;
		float linedist = p1.Descent - p1.Ascent;
		float total_text_height = lineOfText.Count * linedist;
		float y_text = rect.Bottom - total_text_height - p1.Ascent;

		foreach (string line in lineOfText)
		{
			float width_o_text = font.MeasureText(line);
			float x_text = rect.MidX - (width_o_text / 2);
			canvas.DrawText(line, x_text, y_text, font, paint);

			y_text += linedist;
		}
	}

	/// <summary>
	/// Draw text, at the given row, into the region where the top right of the specified
	/// <see cref="SKRect"/> would be.
	/// </summary>
	/// <param name="canvas">
	/// The canvas on which to draw.
	/// </param>
	/// <param name="lineOfText">
	/// A list of lines of text to draw.
	/// </param>
	/// <param name="rect">
	/// The region where the top right of this rectangle would be.
	/// </param>
	public static void DrawLinesTopRight(SKCanvas canvas, IReadOnlyList<string> lineOfText, SKRect rect, SKFont font, SKPaint paint)
	{
		if (lineOfText == null || lineOfText.Count == 0)
		{
			return;
		}

		SKFontMetrics p1 = font.Metrics;
		float linedist = p1.Descent - p1.Ascent;
		float y_text = rect.Top - p1.Ascent;
		float x_texr = rect.Right;

		foreach (string line in lineOfText)
		{
			float width_o_text = font.MeasureText(line);
			// Each line is right-aligned by its own width, so the line ends at rect.Right.
			float x_text = x_texr - width_o_text;
			canvas.DrawText(line, x_text, y_text, font, paint);
			y_text += linedist;
		}
	}

	/// <summary>
	/// Draw text, at the given row, into the region where the middle right of the specified
	/// <see cref="SKRect"/> would be.
	/// </summary>
	/// <param name="canvas">
	/// The canvas on which to draw.
	/// </param>
	/// <param name="lineOfText">
	/// A list of lines of text to draw.
	/// </param>
	/// <param name="rect">
	/// The region where the middle right of this rectangle would be.
	/// </param>
	public static void DrawLinesMidRight(SKCanvas canvas, IReadOnlyList<string> lineOfText, SKRect rect, SKFont font, SKPaint paint)
	{
		if (lineOfText == null || lineOfText.Count == 0)
		{
			return;
		}

		SKFontMetrics p1 = font.Metrics;
		float linedist = p1.Descent - p1.Ascent;
		float total_text_height = lineOfText.Count * linedist;
		float y_text = rect.MidY - (total_text_height / 2) - p1.Ascent;
		float x_text_r = rect.Right;

		foreach (string line in lineOfText)
		{
			float width_o_text = font.MeasureText(line);
			float x_text = x_text_r - width_o_text;
			canvas.DrawText(line, x_text, y_text, font, paint);
			y_text += linedist;
		}
	}

	/// <summary>
	/// Draw text, at the given row, into the region where the bottom right of the specified
	/// <see cref="SKRect"/> would be.
	/// </summary>
	/// <param name="canvas">
	/// The canvas on which to draw.
	/// </param>
	/// <param name="lineOfText">
	/// A list of lines of text to draw.
	/// </param>
	/// <param name="rect">
	/// The region where the bottom right of this rectangle would be.
	/// </param>
	public static void DrawLinesBottomRight(SKCanvas canvas, IReadOnlyList<string> lineOfText, SKRect rect, SKFont font, SKPaint paint)
	{
		if (lineOfText == null || lineOfText.Count == 0)
		{
			return;
		}

		SKFontMetrics p1 = font.Metrics;
		float linedist = p1.Descent - p1.Ascent;
		float total_text_height = lineOfText.Count * linedist;
		float y_text = rect.Bottom - total_text_height - p1.Ascent;
		float x_text_r = rect.Right;

		foreach (string line in lineOfText)
		{
			float width_o_text = font.MeasureText(line);
			float x_text = x_text_r - width_o_text;
			canvas.DrawText(line, x_text, y_text, font, paint);
			y_text += linedist;
		}
	}

	/// <summary>
	/// Computates how much space does a particular string occupies
	/// </summary>
	/// <param name="str">
	/// String who's size is computed.
	/// </param>
	/// <returns>
	/// The size needed
	/// </returns>
	/// <param name="font">
	/// Font used for computing
	/// </param>
	public static Size2D MeasureText(string str, SKFont font)
	{
		if (string.IsNullOrEmpty(str))
		{
			return new Size2D(0, 0);
		}

		SKFontMetrics metrics = font.Metrics;

		// CRLF is normalised first so a lone CR is not counted as part of a line's width.
		string[] allLines = str.Replace("\r\n", "\n").Split('\n');

		float maxWidth = 0;
		foreach (string line in allLines)
		{
			float lineWidth = font.MeasureText(line);
			maxWidth = System.Math.Max(maxWidth, lineWidth);
		}

		// Unlike the DrawLines helpers, the height here includes Leading per line, so it can
		// exceed what those helpers draw.
		float totalHeight = (metrics.Descent - metrics.Ascent + metrics.Leading) * allLines.Length;

		// Adds one sixth of the font size as slack; at size 12, that is 2 units before the result
		// is rounded up.
		float margin = font.Size / 6.0f;
		maxWidth += margin;

		float finalWidth = (float)System.Math.Ceiling(maxWidth);
		float finalHeight = (float)System.Math.Ceiling(totalHeight);

		return new Size2D(finalWidth, finalHeight);
	}

	/// <summary>
	/// Computates the best size for drawing text within given size
	/// </summary>
	/// <param name="str">
	/// String who's size is computed.
	/// </param>
	/// <returns>
	/// The size needed
	/// </returns>
	/// <param name="font">
	/// Font used for computing
	/// </param>
	public static Size2D MeasureWrappedText(string str, SKFont font, Size2D availableSize)
	{
		if (string.IsNullOrEmpty(str))
		{
			return new Size2D(0, 0);
		}

		SKFontMetrics metrics = font.Metrics;

		float lineHeight = metrics.Descent - metrics.Ascent + metrics.Leading;

		string[] paragraphs = str.Replace("\r\n", "\n").Split('\n');

		float maxLineWidth = 0.0f;
		int totalWrappedLines = 0;

		foreach (string paragraph in paragraphs)
		{
			// An empty paragraph still takes up one line of height.
			if (paragraph.Length == 0)
			{
				totalWrappedLines++;
				continue;
			}

			int start = 0;
			int length = paragraph.Length;

			while (start < length)
			{
				int segmentStart = start;
				int lastSpaceIndex = -1;
				float segmentWidth = 0f;

				while (start < length)
				{
					char character = paragraph[start];

					float charWidth = font.MeasureText(paragraph.AsSpan(start, 1));

					if (character == ' ' || character == '\t')
					{
						lastSpaceIndex = start;
					}

					// The first character of a line is always accepted, even when it is wider than
					// the limit, so every pass consumes at least one character.
					if (segmentWidth + charWidth > availableSize.Width && segmentWidth > 0f)
					{
						// The break happens after the last space or tab only when one exists past
						// the segment start; otherwise the word is split at the current character.
						if (lastSpaceIndex > segmentStart)
						{
							start = lastSpaceIndex + 1;
							// The width is re-measured up to the space, excluding the space and
							// the characters after it.
							segmentWidth = font.MeasureText(paragraph.AsSpan(segmentStart, lastSpaceIndex - segmentStart));
						}

						break;
					}

					segmentWidth += charWidth;
					start++;
				}

				maxLineWidth = MathF.Max(maxLineWidth, segmentWidth);
				totalWrappedLines++;

				// Prevent infinite loop if a single character is wider than the boundary
				if (start == segmentStart)
				{
					start++;
				}
			}
		}

		float totalHeight = totalWrappedLines * lineHeight;

		float margin = font.Size / 6.0f;
		maxLineWidth += margin;

		float finalWidth = (float)System.Math.Ceiling(maxLineWidth);
		// Only the height is clamped to the available size; the width can exceed
		// availableSize.Width.
		float finalHeight = (float)System.Math.Ceiling(System.Math.Min(totalHeight, availableSize.Height));

		return new Size2D(finalWidth, finalHeight);
	}

	/// <summary>
	/// Computes the tight bounding rectangles of text segments that match the specified content ranges.
	/// </summary>
	/// <param name="str">
	/// The base string.
	/// </param>
	/// <param name="font">
	/// Font to be used.
	/// </param>
	/// <param name="availableRect">
	/// The available rectangle as drawing space.
	/// </param>
	/// <param name="ranges">
	/// Content ranges to measure, as start and length.
	/// </param>
	/// <returns>
	/// Tight rectangles for each range, respecting the same wrapping logic as <see cref="WrapLines"/>. Empty rectangles for ranges not found.
	/// </returns>
	public static SKRect[] GetHighlightRects(string str, SKFont font, Rectangle2D availableRect, IntPair[] ranges)
	{
		if (string.IsNullOrEmpty(str) || ranges == null || ranges.Length == 0)
		{
			return Array.Empty<SKRect>();
		}

		SKFontMetrics metrics = font.Metrics;
		float lineHeight = metrics.Descent - metrics.Ascent + metrics.Leading;
		float margin = font.Size / 6.0f;

		List<LayoutCell> lines = WrapLines(font, str, availableRect.Width);

		float totalHeight = lines.Count * lineHeight;
		// The block is centred vertically in availableRect in the same way as DrawLinesMidLeft,
		// but with Leading included in the line height.
		float startY = availableRect.Top + (availableRect.Height / 2f) - (totalHeight / 2f);

		SKRect[] results = new SKRect[ranges.Length];

		for (int i = 0; i < ranges.Length; i++)
		{
			int rStart = ranges[i].First;
			int rEnd = rStart + ranges[i].Second;

			bool hasFoundLine = false;
			float minX = 0f;
			float minY = 0f;
			float maxX = 0f;
			float maxY = 0f;

			foreach (LayoutCell line in lines)
			{
				// For a LayoutCell, GetRow is the start offset in the normalised string, GetColumn
				// is the segment length, and GetRatio is the line's y offset.
				int lineStart = line.GetRow();
				int lineEnd = lineStart + line.GetColumn();

				// Half-open overlap test: a range that ends exactly at a line start does not touch
				// that line.
				if (rEnd > lineStart && rStart < lineEnd)
				{
					// Intersection hit on this line
					int relativeStart = System.Math.Max(rStart, lineStart) - lineStart;
					int relativeEnd = System.Math.Min(rEnd, lineEnd) - lineStart;

					// Widths are measured from the line start, so x is relative to
					// availableRect.Left, which suits left-aligned text.
					float beforeWidth = font.MeasureText(line.GetLabel().AsSpan(0, relativeStart));
					float spanWidth = font.MeasureText(line.GetLabel().AsSpan(0, relativeEnd));

					float lineTopY = startY + line.GetRatio();
					float lineBottomY = lineTopY + lineHeight;

					if (!hasFoundLine)
					{
						minX = beforeWidth;
						minY = lineTopY;
						maxX = spanWidth;
						maxY = lineBottomY;
						hasFoundLine = true;
					}
					else
					{
						minX = System.Math.Min(minX, beforeWidth);
						maxX = System.Math.Max(maxX, spanWidth);
						// Lines are visited top to bottom, so the last hit line gives the bottom
						// edge, and minY stays at the first line.
						maxY = lineBottomY;
					}
				}
			}

			if (hasFoundLine)
			{
				// The width gets the same font.Size/6 margin as MeasureText.
				results[i] = SKRect.Create(availableRect.Left + minX, minY, maxX - minX + margin, maxY - minY);
			}
			else
			{
				// A range that overlaps no line yields SKRect.Empty, so the result array always
				// has one entry per range.
				results[i] = SKRect.Empty;
			}
		}

		return results;
	}

	/// <summary>
	/// Computes the padding for text rendered with the given font: one sixth of the font size plus one unit.
	/// </summary>
	public static float GetPadding(SKFont font)
	{
		// For a font of size 12, the padding is 12/6+1=3.
		return (font.Size / 6.0f) + 1.0f;
	}

	/// <summary>
	/// Calculates the exact line-wrapping segments, local character indices, and vertical layout offsets for the given text.
	/// Splits by TAB (\t) and SPACE only, preserving delimiters in the preceding segment.
	/// </summary>
	public static List<LayoutCell> WrapLines(SKFont font, string str, float maxWidth)
	{
		List<LayoutCell> lines = new List<LayoutCell>();
		if (string.IsNullOrEmpty(str))
		{
			return lines;
		}

		SKFontMetrics metrics = font.Metrics;
		float lineHeight = metrics.Descent - metrics.Ascent + metrics.Leading;

		string[] paragraphs = str.Replace("\r\n", "\n").Split('\n');

		int consumedLength = 0;
		float currentY = 0f;

		foreach (string paragraph in paragraphs)
		{
			if (paragraph.Length == 0)
			{
				lines.Add(new LayoutCell(string.Empty, consumedLength, 0, currentY));
				currentY += lineHeight;
				// The newline removed by Split is counted so that later offsets line up with the
				// normalised string.
				consumedLength += 1; // Account for the stripped line break
				continue;
			}

			int start = 0;
			int length = paragraph.Length;

			while (start < length)
			{
				int segmentStart = start;
				int lastSpaceIndex = -1;
				float segmentWidth = 0f;

				while (start < length)
				{
					char character = paragraph[start];
					float charWidth = font.MeasureText(paragraph.AsSpan(start, 1));

					if (character == ' ' || character == '\t')
					{
						lastSpaceIndex = start;
					}

					// The first character on a line is always accepted, so a character wider than
					// maxWidth still advances and the loop ends.
					if (segmentWidth + charWidth > maxWidth && segmentWidth > 0f)
					{
						if (lastSpaceIndex > segmentStart)
						{
							// The break point is placed after the space, so the space or tab stays
							// at the end of the preceding segment.
							start = lastSpaceIndex + 1;
						}
						break;
					}

					segmentWidth += charWidth;
					start++;
				}

				int segmentLength = start - segmentStart;
				lines.Add(new LayoutCell(paragraph.Substring(segmentStart, segmentLength), consumedLength + segmentStart, segmentLength, currentY));

				currentY += lineHeight;
			}

			// The +1 accounts for the newline after each paragraph, so offsets continue across
			// paragraphs.
			consumedLength += paragraph.Length + 1;
		}

		return lines;
	}
}
