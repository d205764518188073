using System;
using System.Collections.Generic;
using SkiaSharp;
using Valdator.Math;

namespace Valdator.Drawing.Platform.SkiaSharp.GdiCompatibility;

/// <summary>
/// Static helpers that mimic GDI+ curve drawing, text layout and text measurement on SkiaSharp;
/// they keep no state.
/// </summary>
public class GdiCompatibleMethods
{
    /// <summary>
    /// GDI-compatible cardinal spline.
    /// Produces tangent and curve behavior similar to Graphics.DrawCurve.
    /// </summary>
    public static SKPath CreateGdiCompatibleCurve(SKPoint[] pts, float tension = 0.5f)
    {
        // With fewer than two points there is no segment, so an empty path is returned.
        if (pts.Length < 2)
            return new SKPath();

        var path = new SKPath();
        path.MoveTo(pts[0]);

        for (int i = 0; i < pts.Length - 1; i++)
        {
            SKPoint p1 = pts[i];
            SKPoint p2 = pts[i + 1];

            // At the ends the missing neighbour is replaced by the endpoint itself, so the first
            // and last tangents come only from the adjacent point.
            SKPoint p0 = i > 0 ? pts[i - 1] : p1;
            SKPoint p3 = i < pts.Length - 2 ? pts[i + 2] : p2;

            // GDI uses: (p2 - p0) * tension instead of /6
            float t = tension;

            SKPoint m1 = new SKPoint(
                (p2.X - p0.X) * t,
                (p2.Y - p0.Y) * t
            );

            SKPoint m2 = new SKPoint(
                (p3.X - p1.X) * t,
                (p3.Y - p1.Y) * t
            );

            // Example with tension 0.5: p0=(0,0), p2=(6,0) gives m1=(3,0), so cp1 lies 1 unit
            // right of p1.
            SKPoint cp1 = new SKPoint(
                p1.X + (m1.X / 3f),
                p1.Y + (m1.Y / 3f)
            );

            SKPoint cp2 = new SKPoint(
                p2.X - (m2.X / 3f),
                p2.Y - (m2.Y / 3f)
            );

            path.CubicTo(cp1, cp2, p2);
        }

        return path;
    }
    /// <summary>
    /// Draws each line left-aligned at rect.Left, with the whole block centred vertically on
    /// rect.MidY. Unlike the measuring methods, line spacing here leaves out Leading.
    /// </summary>
    public static void DrawLinesLeftCentered(SKCanvas canvas, IReadOnlyList<string> lines, SKRect rect, SKFont font, SKPaint brush)
    {
        if (lines == null || lines.Count == 0) return;

        SKFontMetrics metrics = font.Metrics;

        // Calculate line height explicitly to match standard GDI+ line spacing
        float lineHeight = metrics.Descent - metrics.Ascent;
        float totalTextHeight = lines.Count * lineHeight;

        // Ascent is negative in Skia, so subtracting it moves the first baseline down by the
        // ascent height. Example: MidY=100, two lines, Ascent=-12, Descent=4 gives lineHeight 16
        // and yStart=100-16+12=96.
        float yStart = rect.MidY - (totalTextHeight / 2.0f) - metrics.Ascent;
        float leftX = rect.Left;

        foreach (var line in lines)
        {
            canvas.DrawText(line, leftX, yStart, font, brush);
            yStart += lineHeight;
        }
    }
    /// <summary>
    /// Measures a string using GDI+ layout metrics without specific word-wrap bounds.
    /// Approximates the width and bounding behavior of Graphics.MeasureString.
    /// </summary>
    public static Size2D MeasureStringGdiCompatible(string text, SKFont font)
    {
        if (string.IsNullOrEmpty(text))
            return new Size2D(0.0f, 0.0f);

        var metrics = font.Metrics;
        // CRLF is collapsed first so the split yields one entry per line. A trailing newline adds
        // an empty entry, and that entry still adds a line of height.
        var paragraphs = text.Replace("\r\n", "\n").Split('\n');

        float maxWidth = 0.0f;

        // 1. Measure individual line widths (No Wrapping)
        foreach (var para in paragraphs)
        {
            float lineWidth = font.MeasureText(para);
            maxWidth = System.Math.Max(maxWidth, lineWidth);
        }

        // 2. Vertical dimensions using identical metrics baseline
        float totalHeight = (metrics.Descent - metrics.Ascent + metrics.Leading) * paragraphs.Length;

        // 3. GDI+ internal right padding adjustment
        float gdiRightPad = (font.Size / 6.0f);
        // Example: a 12-unit font adds 2 units of width.
        maxWidth += gdiRightPad;

        // Round up to whole pixels
        return new Size2D(
            (float)System.Math.Ceiling(maxWidth),
            (float)System.Math.Ceiling(totalHeight)
        );
    }

    /// <summary>
    /// GDI-compatible MeasureString: preserves GDI+ text wrapping bounding box behaviors.
    /// Calculates the bounding layout region based on word wrapping constraints.
    /// </summary>
    public static Size2D MeasureStringGdiCompatible(string text, SKFont font, Size2D layoutSize)
    {
        if (string.IsNullOrEmpty(text))
            return new Size2D(0.0f, 0.0f);

        var metrics = font.Metrics;
        float lineHeight = metrics.Descent - metrics.Ascent + metrics.Leading;

        var paragraphs = text.Replace("\r\n", "\n").Split('\n');
        float maxWidth = 0.0f;
        int totalLineCount = 0;

        foreach (var para in paragraphs)
        {
            // An empty paragraph still takes up one line of height.
            if (para.Length == 0)
            {
                totalLineCount++;
                continue;
            }

            int startIndex = 0;
            while (startIndex < para.Length)
            {
                int currentIndex = startIndex;
                int lastSpaceIndex = -1;
                float currentLineWidth = 0.0f;

                for (; currentIndex < para.Length; currentIndex++)
                {
                    char c = para[currentIndex];
                    float charWidth = font.MeasureText(para.AsSpan(currentIndex, 1));

                    if (c == ' ' || c == '\t')
                        lastSpaceIndex = currentIndex;

                    // Requiring currentLineWidth > 0 keeps at least one character on every line,
                    // even when that character is wider than the layout.
                    if (currentLineWidth + charWidth > layoutSize.Width && currentLineWidth > 0)
                    {
                        // A space at startIndex is ignored, because breaking there would leave an
                        // empty line.
                        if (lastSpaceIndex > startIndex)
                        {
                            currentIndex = lastSpaceIndex + 1;
                            // The width is measured again without the space and without the
                            // characters after it, since they move to the next line.
                            currentLineWidth = font.MeasureText(para.AsSpan(startIndex, lastSpaceIndex - startIndex));
                        }
                        break;
                    }
                    currentLineWidth += charWidth;
                }

                maxWidth = System.Math.Max(maxWidth, currentLineWidth);
                totalLineCount++;

                // This guarantees startIndex always advances, so the while loop ends.
                if (currentIndex == startIndex) currentIndex++;
                startIndex = currentIndex;
            }
        }

        float maxHeight = totalLineCount * lineHeight;

        // GDI+ internal right padding adjustment
        float gdiRightPad = (font.Size / 6.0f);
        maxWidth += gdiRightPad;

        // Only the height is clipped to the layout size; the width can exceed layoutSize.Width.
        maxHeight = System.Math.Min(maxHeight, layoutSize.Height);

        return new Size2D(
            (float)System.Math.Ceiling(maxWidth),
            (float)System.Math.Ceiling(maxHeight)
        );
    }

    /// <summary>
    /// GDI-compatible MeasureCharacterRanges.
    /// Maps string indexes to exact pixel boundaries within a wrapping bounding box geometry structure.
    /// </summary>
    public static SKRect[] MeasureCharacterRangesGdiCompatible(
        string text,
        SKFont font,
        Rectangle2D layoutRect,
        CharacterRange[] ranges)
    {
        if (string.IsNullOrEmpty(text) || ranges == null || ranges.Length == 0)
            return Array.Empty<SKRect>();

        var metrics = font.Metrics;
        float lineHeight = metrics.Descent - metrics.Ascent + metrics.Leading;
        float gdiRightPad = font.Size / 6.0f;

        // 1. Generate the physical wrapped layout coordinates matching MeasureString
        var lines = WrapTextGdiLike(font, text, layoutRect.Width);

        float totalTextHeight = lines.Count * lineHeight;
        // The wrapped block is centred vertically inside layoutRect.
        float startY = layoutRect.Top + (layoutRect.Height / 2.0f) - (totalTextHeight / 2.0f);

        var results = new SKRect[ranges.Length];

        for (int r = 0; r < ranges.Length; r++)
        {
            int rangeStart = ranges[r].First;
            int rangeEnd = rangeStart + ranges[r].Length;

            bool foundAnyLine = false;
            float unionMinX = 0, unionMinY = 0, unionMaxX = 0, unionMaxY = 0;

            foreach (var line in lines)
            {
                int lStart = line.StartIndex;
                int lEnd = lStart + line.Length;

                // Check if this character range overlaps with this specific line segment
                if (rangeEnd > lStart && rangeStart < lEnd)
                {
                    // The overlap is converted to indexes relative to the start of the line, which
                    // is what line.Text needs.
                    int overlapStart = System.Math.Max(rangeStart, lStart) - lStart;
                    int overlapEnd = System.Math.Min(rangeEnd, lEnd) - lStart;

                    // Measure the line prefixes to get pixel positions within the line
                    float preX = font.MeasureText(line.Text.AsSpan(0, overlapStart));
                    float spanX = font.MeasureText(line.Text.AsSpan(0, overlapEnd));

                    float lineTop = startY + line.Y;
                    float lineBottom = lineTop + lineHeight;

                    if (!foundAnyLine)
                    {
                        unionMinX = preX;
                        unionMinY = lineTop;
                        unionMaxX = spanX;
                        unionMaxY = lineBottom;
                        foundAnyLine = true;
                    }
                    else
                    {
                        unionMinX = System.Math.Min(unionMinX, preX);
                        unionMaxX = System.Math.Max(unionMaxX, spanX);
                        // Lines are ordered top to bottom, so the last overlapping line sets the
                        // bottom edge.
                        unionMaxY = lineBottom;
                    }
                }
            }

            if (foundAnyLine)
            {
                // Horizontal positions are relative to the layout rectangle; vertical ones are already absolute
                // Add the GDI+ right padding to the width
                results[r] = SKRect.Create(
                    layoutRect.Left + unionMinX,
                    unionMinY,
                    (unionMaxX - unionMinX) + gdiRightPad,
                    unionMaxY - unionMinY
                );
            }
            else
            {
                // A range that touches no line gives SKRect.Empty. This includes a range that
                // covers only line-break characters.
                results[r] = SKRect.Empty;
            }
        }

        return results;
    }

    /// <summary>
    /// Helper function that runs word wrapping simulating the graphics layout engine.
    /// </summary>
    public static List<LayoutLine> WrapTextGdiLike(SKFont font, string text, float maxWidth)
    {
        var lines = new List<LayoutLine>();
        if (string.IsNullOrEmpty(text)) return lines;

        var paragraphs = text.Replace("\r\n", "\n").Split('\n');

        int absoluteStart = 0;
        float currentY = 0;

        foreach (var para in paragraphs)
        {
            if (para.Length == 0)
            {
                // An empty paragraph becomes a zero-length line, so no character range can overlap
                // it.
                lines.Add(new LayoutLine("", absoluteStart, 0, currentY));
                currentY += font.Metrics.Descent - font.Metrics.Ascent + font.Metrics.Leading;
                absoluteStart += string.CompareOrdinal(text, absoluteStart, "\r\n", 0, 2) == 0 ? 2 : 1;
                continue;
            }

            int startIndex = 0;
            while (startIndex < para.Length)
            {
                int currentIndex = startIndex;
                int lastSpaceIndex = -1;
                float currentLineWidth = 0.0f;

                for (; currentIndex < para.Length; currentIndex++)
                {
                    char c = para[currentIndex];
                    float charWidth = font.MeasureText(para.AsSpan(currentIndex, 1));

                    if (c == ' ' || c == '\t') lastSpaceIndex = currentIndex;

                    if (currentLineWidth + charWidth > maxWidth && currentLineWidth > 0)
                    {
                        if (lastSpaceIndex > startIndex)
                        {
                            // The line keeps the space it breaks at; this differs from the
                            // measuring method, which leaves it out of the width.
                            currentIndex = lastSpaceIndex + 1;
                        }
                        break;
                    }
                    currentLineWidth += charWidth;
                }

                int length = currentIndex - startIndex;
                lines.Add(new LayoutLine(para.Substring(startIndex, length), absoluteStart + startIndex, length, currentY));
                currentY += font.Metrics.Descent - font.Metrics.Ascent + font.Metrics.Leading;
                startIndex = currentIndex;
            }
            // StartIndex counts positions in the original text, so each CRLF counts as two
            // characters.
            absoluteStart += para.Length + (string.CompareOrdinal(text, absoluteStart + para.Length, "\r\n", 0, 2) == 0 ? 2 : 1); // account for line break
        }
        return lines;
    }
}

/// <summary>
/// StartIndex is absolute in the original text; Y is the offset from the top of the first line.
/// </summary>
public sealed record LayoutLine(string Text, int StartIndex, int Length, float Y);
