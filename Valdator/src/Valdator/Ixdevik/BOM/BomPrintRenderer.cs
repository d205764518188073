/*
 * Lays out BOM lines for printing and draws them page by page. The constructor does all layout up
 * front. It fills each line top to bottom in equal-width columns, moves to the next column when a
 * line would pass the bottom, and moves to a new page after the last column. It stores one
 * BomPrintLine per line in millimetres. Pages then tells how many pages exist, and RenderPage
 * draws the lines of one page, scaling millimetres to pixels, with row shading, borders, the node
 * picture, the description and the count/length text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;

using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Renderers;
using Node = Valdator.Ixdevik.Model.Node;

namespace Valdator.Ixdevik.BOM
{
    internal class BomPrintRenderer
    {
        /// <summary>
        /// Nodes print at three quarters of their world size; layout height and drawing both use
        /// this factor, so the picture fits the row it was measured for.
        /// </summary>
        const float c_nodePrintScale = 3f / 4f;
        const float c_marginCellContent = 1f;
        const float c_marginBetweenColumns = 3f;
        const float c_minWidthColumn = 120f;
        const float c_minHeightLine = 5f;

        /// <summary>
        /// Fixed width in millimetres of the count/length column at the right of each cell.
        /// </summary>
        const float c_widthNumberCol = 12;

        /// <summary>
        /// Stays 0 when there are no lines, because the constructor returns before setting it.
        /// </summary>
        int m_pages;
        List<BomPrintLine> m_printLines = new List<BomPrintLine>();
        /// <summary>
        /// With null or empty input nothing is laid out, so Pages is 0 and Lines is empty.
        /// </summary>
        public BomPrintRenderer(RectangleF printableAreaMm, IEnumerable<BomLine> bomLines)
        {
            // Check the arguments
            if (bomLines == null || bomLines.Count() == 0)
                return;

            float wNodeCol = 0;
            float hNodeCol = 0;
            foreach (BomLine line in bomLines)
            {
                if (line.Node != null)
                {
                    // The node column is as wide as the widest node, taken from Node.Width.
                    wNodeCol = System.Math.Max(wNodeCol, line.Node.Width);
                    hNodeCol = System.Math.Max(hNodeCol, line.Node.Height);
                }
            }

            float wNodeColumn = 0;
            // When no line has a node, the node column has zero width and the description starts
            // at the cell's left edge.
            if (wNodeCol > 0)
            {
                wNodeColumn = wNodeCol + (2 * c_marginCellContent);
            }

            // Counts how many columns of at least 120 mm, with 3 mm gaps between them, fit across
            // the page, e.g. 250 mm printable gives (250 + 3) / 123 = 2.05, so 2 columns of 123.5
            // mm each.
            int kolomsPerPagina = System.Math.Max(1, (int)((printableAreaMm.Width + c_marginBetweenColumns) / (c_minWidthColumn + c_marginBetweenColumns)));
            // Spreads the free width evenly; with 1 column it is the full printable width. If
            // fewer than 120 mm are printable, one column of the full printable width is used.
            float wKolom = (printableAreaMm.Width - c_marginBetweenColumns * (kolomsPerPagina - 1)) / kolomsPerPagina;

            int page = 0;
            int kolomInPage = 0;

            float y = printableAreaMm.Top;
            float x = printableAreaMm.Left;

            foreach (BomLine line in bomLines)
            {
                // Row height is at least 5 mm, or the scaled node height plus margins, e.g. a node
                // 8 high in world units gives 8 × 0.75 + 2 = 8 mm.
                float h = c_minHeightLine;
                if (line.Node != null)
                    h = System.Math.Max(h, line.Node.WorldArea.Height * c_nodePrintScale + 2 * c_marginCellContent);

                // A line that would pass the bottom restarts at the top of the next column, or of
                // the first column on a new page when the current column was the last one.
                if (y + h > printableAreaMm.Bottom)
                {
                    y = printableAreaMm.Top;
                    if (kolomInPage == kolomsPerPagina - 1)
                    {
                        page++;
                        kolomInPage = 0;
                    }
                    else
                    {
                        kolomInPage++;
                    }
                }

                // Column index times column width plus gap gives the cell's left edge.
                x = printableAreaMm.Left + kolomInPage * (wKolom + c_marginBetweenColumns);
                BomPrintLine printLine = new BomPrintLine
                {
                    Page = page,
                    BomLine = line,
                    W = wKolom,
                    H = h,
                    X = x,
                    Y = y,
                    WNodeCol = wNodeColumn,
                    WDescriptonCol = wKolom - (wNodeColumn + c_widthNumberCol),
                    WNumberCol = c_widthNumberCol,
                };
                y += h;
                m_printLines.Add(printLine);
            }

            // page holds the last page index used, so the count is one more.
            m_pages = page + 1;
        }

        public int Pages { get { return m_pages; } }

        internal IEnumerable<BomPrintLine> Lines { get { return m_printLines; } }

        /// <summary>
        /// Render a page on a graphics
        /// </summary>
        /// <param name="page"></param>
        /// <param name="g"></param>
        public void RenderPage(int page, Graphics g)
        {
            if (m_printLines == null)
                return;
            // Holds the previous line's Y. When a line's Y is not below the previous one, layout
            // has jumped back to the top, so a new column has begun.
            float? y = null;
            bool shadedEvenRows = false;
            using (Pen penNormal = new Pen(Color.FromArgb(255, 214, 220, 228), 1 / 25.4f * 25f))
            {
                using (SolidBrush brushShadingEvenRows = new SolidBrush(Color.FromArgb(255, 239, 241, 245)))
                {
                    using (SolidBrush brush = new SolidBrush(Color.Black))
                    {
                        using (Font font = DrawingResources.BuildFont(g, "Arial", 9, FontStyle.Regular, true))
                        {
                            foreach (BomPrintLine l in m_printLines.Where(l => l.Page == page))
                            {
                                var isNewRow = !y.HasValue || y.Value > l.Y;
                                y = l.Y;
                                // The first row of each column is shaded and shading then
                                // alternates, so rows 1, 3, 5 of every column get the background
                                // fill.
                                if (isNewRow)
                                    shadedEvenRows = true;
                                else
                                    shadedEvenRows = !shadedEvenRows;

                                if (shadedEvenRows)
                                    g.FillRectangle(brushShadingEvenRows, l.X * DrawingResources.c_MmToPixels, l.Y * DrawingResources.c_MmToPixels, l.W * DrawingResources.c_MmToPixels, l.H * DrawingResources.c_MmToPixels);
                                // Only a column's first row draws a top border; every row draws
                                // its bottom border, so each line between rows is drawn once.
                                if (isNewRow)
                                    g.DrawLine(penNormal, l.X * DrawingResources.c_MmToPixels, l.Y * DrawingResources.c_MmToPixels, (l.X + l.W) * DrawingResources.c_MmToPixels, l.Y * DrawingResources.c_MmToPixels);
                                g.DrawLine(penNormal, l.X * DrawingResources.c_MmToPixels, (l.Y + l.H) * DrawingResources.c_MmToPixels, (l.X + l.W) * DrawingResources.c_MmToPixels, (l.Y + l.H) * DrawingResources.c_MmToPixels);

                                if (l.BomLine != null)
                                {
                                    if (l.BomLine.Node != null)
                                    {
                                        // Saving and restoring the graphics state confines the
                                        // translate and scale to the node picture, so the text
                                        // below draws in page pixels.
                                        GraphicsState state = g.Save();

                                        // Midpoint of the node column horizontally and of the row
                                        // vertically; the node is drawn with the origin moved
                                        // there.
                                        float x = (l.X + l.X + l.WNodeCol) * DrawingResources.c_MmToPixels / 2;
                                        float y2 = (l.Y + l.Y + l.H) * DrawingResources.c_MmToPixels / 2;
                                        g.TranslateTransform(x, y2);

                                        // Combines millimetre-to-pixel conversion with the 3/4
                                        // print scale, matching the height used when laying out
                                        // the row.
                                        float scale = DrawingResources.c_MmToPixels * c_nodePrintScale;
                                        g.ScaleTransform(scale, scale);

                                        using (var nodeRenderer = NodeRendererRegistry.Instance.GetRenderer(l.BomLine.Node))
                                        {
                                            nodeRenderer.Render(g, Color.Black, NodeRenderContext.GrondplanToolboxNode, true, null);
                                        }

                                        g.Restore(state);
                                    }

                                    // The description fills the space between the node column and
                                    // the count column, inset by the cell margin on each side.
                                    GraphicsExtensions.TryDrawString(g, l.BomLine.Description, font, brush, new RectangleF((l.X + l.WNodeCol + c_marginCellContent) * DrawingResources.c_MmToPixels, (l.Y + c_marginCellContent) * DrawingResources.c_MmToPixels, (l.WDescriptonCol - 2 * c_marginCellContent) * DrawingResources.c_MmToPixels, (l.H - 2 * c_marginCellContent) * DrawingResources.c_MmToPixels), DrawingResources.StringFormatLeftCenterNoClip);

                                    string descr = this.BuildAmountText(l.BomLine);

                                    // The count/length text goes in the rightmost WNumberCol
                                    // millimetres of the cell, inset by the margin.
                                    GraphicsExtensions.TryDrawString(g, descr, font, brush, new RectangleF((l.X + l.W - l.WNumberCol + c_marginCellContent) * DrawingResources.c_MmToPixels, (l.Y + c_marginCellContent) * DrawingResources.c_MmToPixels, (l.WNumberCol - 2 * c_marginCellContent) * DrawingResources.c_MmToPixels, (l.H - c_marginCellContent * 2) * DrawingResources.c_MmToPixels), DrawingResources.StringFormatRightCenterNoClip);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Joins count and length with " / " only when both are present, e.g. count 4 and length
        /// 2.3 give "4 / 3 m", count 0 gives "3 m", length 0 gives "4", and both empty give "".
        /// </summary>
        private string BuildAmountText(BomLine bomLine)
        {
            StringBuilder descr = new StringBuilder();
            descr.Append(bomLine.NumberText);

            if (descr.Length > 0 && !string.IsNullOrEmpty(bomLine.LengthText))
            {
                descr.Append(" / ");
            }
            descr.Append(bomLine.LengthText);

            return descr.ToString();
        }
    }
}
