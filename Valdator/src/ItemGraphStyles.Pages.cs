using System.Collections.Generic;
using System.Linq;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;

/// <summary>
/// The materials list laid out on print pages: each item gets a row (at least 5 mm, or the height of
/// its node symbol at 3/4 scale), rows fill columns of at least 120 mm and columns fill pages. A row
/// holds the symbol, the description and the count/length text.
/// </summary>
public sealed partial class ItemGraphStyles
{
    private const float NodePrintScale = 3f / 4f;
    private const float CellMargin = 1f;
    private const float ColumnGap = 3f;
    private const float MinColumnWidth = 120f;
    private const float MinRowHeight = 5f;
    private const float NumberColumnWidth = 12f;

    /// <summary>
    /// Drawing units per millimetre of the print pages.
    /// </summary>
    private const float UnitsPerMm = 3.937008f;

    /// <param name="area">The printable area of a page, in millimetres.</param>
    public ItemGraphStyles(Rectangle2D area, IEnumerable<NodeImageItem> lines)
    {
        palette = ServiceHost.GetServiceLocator().GetRequiredService<IRenderPalette>();
        items = new List<PrintLayoutSettings>();
        if (lines == null || !lines.Any())
        {
            return;
        }

        // The symbol column is as wide as the widest symbol, so every description starts at the
        // same x.
        float symbolWidth = lines.Where(l => l.Node != null).Select(l => l.Node.Width).DefaultIfEmpty(0f).Max();
        float symbolColumn = symbolWidth > 0 ? symbolWidth + 2 * CellMargin : 0;

        // As many minimum-width columns as fit, spread evenly over the width.
        int columnsPerPage = System.Math.Max(1, (int)((area.Width + ColumnGap) / (MinColumnWidth + ColumnGap)));
        float columnWidth = (area.Width - ColumnGap * (columnsPerPage - 1)) / columnsPerPage;

        int page = 0;
        int column = 0;
        float y = area.Top;
        foreach (NodeImageItem line in lines)
        {
            float height = MinRowHeight;
            if (line.Node != null)
            {
                height = System.Math.Max(height, line.Node.WorldArea.Height * NodePrintScale + 2 * CellMargin);
            }

            // A row that no longer fits starts the next column, or a new page after the last one.
            if (y + height > area.Bottom)
            {
                y = area.Top;
                if (column == columnsPerPage - 1)
                {
                    page++;
                    column = 0;
                }
                else
                {
                    column++;
                }
            }

            float x = area.Left + column * (columnWidth + ColumnGap);
            items.Add(new PrintLayoutSettings(line, page, x, y, columnWidth, height, symbolColumn, columnWidth - (symbolColumn + NumberColumnWidth), NumberColumnWidth));
            y += height;
        }

        itemCount = page + 1;
    }

    /// <summary>
    /// Draws the rows of one page; each column starts with a shaded row and a top border, and the
    /// shading alternates down the column.
    /// </summary>
    public void PrintMaterialsListPage(int page, IDrawingContext context)
    {
        float? previousY = null;
        bool shaded = false;
        using (StrokeStyle gridPen = palette.BrushWithAlpha(GetGridLineColor(), 1f / 25.4f * 25f))
        using (BrushHandle shadingBrush = palette.HandleBrush(GetBackgroundColor()))
        using (BrushHandle textBrush = palette.HandleBrush(GetTextColor()))
        using (TextFont font = palette.CreateLabel(context, "Arial", 9, true))
        {
            foreach (PrintLayoutSettings row in items.Where(r => r.GetPage() == page))
            {
                bool newColumn = !previousY.HasValue || previousY.Value > row.GetY();
                previousY = row.GetY();
                shaded = newColumn || !shaded;

                float left = row.GetX() * UnitsPerMm, top = row.GetY() * UnitsPerMm, right = (row.GetX() + row.GetWidth()) * UnitsPerMm, bottom = (row.GetY() + row.GetHeight()) * UnitsPerMm;
                if (shaded)
                {
                    context.FillRectangle(shadingBrush, left, top, right - left, bottom - top);
                }

                if (newColumn)
                {
                    context.DrawLine(gridPen, left, top, right, top);
                }

                context.DrawLine(gridPen, left, bottom, right, bottom);

                NodeImageItem item = row.GetItem();
                if (item.Node != null)
                {
                    // The symbol is drawn around the centre of its cell.
                    GraphicsState state = context.SaveState();
                    context.Translate((2 * row.GetX() + row.GetSymbolColumnWidth()) * UnitsPerMm / 2, (2 * row.GetY() + row.GetHeight()) * UnitsPerMm / 2);
                    context.Scale(UnitsPerMm * NodePrintScale, UnitsPerMm * NodePrintScale);
                    using (INodeRenderer renderer = RendererRegistry.GetInstance().GetNodeRenderer(item.Node))
                    {
                        renderer.RenderNode(context, Color.Black, NodeRenderContext.GrondplanToolboxNode, true, null, null, null, palette);
                    }

                    context.RestoreState(state);
                }

                TextSanitizer.AddText(context, item.Description, (TextStyle)font, textBrush, new Rectangle2D((row.GetX() + row.GetSymbolColumnWidth() + CellMargin) * UnitsPerMm, (row.GetY() + CellMargin) * UnitsPerMm, (row.GetDescriptionColumnWidth() - 2 * CellMargin) * UnitsPerMm, (row.GetHeight() - 2 * CellMargin) * UnitsPerMm), TextAlignment.LeftCenter);
                TextSanitizer.AddText(context, FormatLabel(item), (TextStyle)font, textBrush, new Rectangle2D((row.GetX() + row.GetWidth() - row.GetNumberColumnWidth() + CellMargin) * UnitsPerMm, (row.GetY() + CellMargin) * UnitsPerMm, (row.GetNumberColumnWidth() - 2 * CellMargin) * UnitsPerMm, (row.GetHeight() - 2 * CellMargin) * UnitsPerMm), TextAlignment.RightCenter);
            }
        }
    }
}

/// <summary>
/// Where one item of the materials list lands: its page, its row in millimetres and the widths of
/// the symbol, description and number columns.
/// </summary>
internal sealed class PrintLayoutSettings
{
    private readonly NodeImageItem item;
    private readonly int page;
    private readonly float x, y, width, height, symbolColumnWidth, descriptionColumnWidth, numberColumnWidth;

    public PrintLayoutSettings(NodeImageItem item, int page, float x, float y, float width, float height, float symbolColumnWidth, float descriptionColumnWidth, float numberColumnWidth)
    {
        this.item = item;
        this.page = page;
        this.x = x;
        this.y = y;
        this.width = width;
        this.height = height;
        this.symbolColumnWidth = symbolColumnWidth;
        this.descriptionColumnWidth = descriptionColumnWidth;
        this.numberColumnWidth = numberColumnWidth;
    }

    public NodeImageItem GetItem() => item;
    public int GetPage() => page;
    public float GetX() => x;
    public float GetY() => y;
    public float GetWidth() => width;
    public float GetHeight() => height;
    public float GetSymbolColumnWidth() => symbolColumnWidth;
    public float GetDescriptionColumnWidth() => descriptionColumnWidth;
    public float GetNumberColumnWidth() => numberColumnWidth;
}
