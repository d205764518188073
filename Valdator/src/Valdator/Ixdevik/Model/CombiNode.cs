/*
 * Arranges cells in a grid and sizes it for drawing: each row is as tall as its tallest cell, a
 * minimum height, or the child subtree at the same index. Each column is as wide as its widest
 * cell or a minimum width. Rows and columns are placed so the grid is centred on the local origin
 * and are cached until a cell or property changes. Width, Height and the connection points all
 * read those caches. Adding or removing a cell records the inverse action for undo, and cell
 * change events clear the caches again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using Valdator.Math;
using Valdator.UndoRedo;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
  [Serializable]
	[ProtoContract]
  public class CombiNode : Node, 
                           IAantal,
                           IDomotica
  {
    /// <summary>
    /// Row margins are all zero. Only the left and right column margins add space, 0.5 on each
    /// side, so Width exceeds the summed column widths by 1.
    /// </summary>
    public const float MarginRowTop = 0;
    public const float MarginRowBottom = 0;
    public const float MarginRowBetween = 0;
    public const float MarginColumnLeft = 0.5f;
    public const float MarginColumnRight = 0.5f;
    public const float MarginColumnBetween = 0;
    /// <summary>
    /// Backing fields for the editable properties; every setter goes through SetPropertyAndRecord
    /// so the change can be undone.
    /// </summary>
    private JaNee m_draadloos;
    private int m_aantal = 1;
    private string m_adres;
    private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;
    private JaNee m_compactSymboolOpSituatieSchema;
    /// <summary>
    /// Holds only the cells that were actually added; empty grid positions get temporary
    /// placeholder cells during layout and are never stored here.
    /// </summary>
    private readonly List<CombiNodeCell> m_cells = new List<CombiNodeCell>();
    /// <summary>
    /// The layout caches are excluded from serialization and are rebuilt on first access after
    /// loading or after InvalidateRowsAndColumns clears them.
    /// </summary>
    [NonSerialized]
    private List<CombiNodeRow> m_rowsCached;
    [NonSerialized]
    private List<CombiNodeColumn> m_columnsCached;

    public CombiNode()
    {

    }

    public override void InitNodeforSituatieSchemaField()
    {
      // When the compact symbol is switched on, the node of the first cell flagged for it stands
      // in for the whole combination. Otherwise a childless clone of this node is used, and either
      // way the result takes this node's Id.
      InitNodeforSituatieSchemaFieldWithFactory(() =>
      {
        Node? result = null;

        if (CompactSymboolOpSituatieschema ==  JaNee.Ja)
        {
          var clone = (m_cells.Where(c => c.BevatCompactSymboolCombiNode ==  JaNee.Ja && c.Node != null)?.FirstOrDefault()?.Node)?.Clone(false);
          if (clone is IDomotica d)
          {
            // Undo recording is paused so that copying the address text onto the clone is not
            // stored as a user edit.
            UndoEngine.SuspendRecording();
            BuildAdresText();
            d.Adres = AdresText;
            UndoEngine.ResumeRecord();
          }
          result = clone;
        }

        // Also covers the case where no cell is flagged or the flagged cell has no node.
        if (result == null)
        {
          result = this.Clone(false) as CombiNode;
        }
        result!.Id = Id;
        return result;
      });
    }

		[XmlAttribute]
    [DefaultValue(JaNee.Nee)]
		[ProtoMember(1001)]
    [LocalizedCategory("Text.Model.CombiNode")]
    [TranslatedDisplayName("Text.Model.Draadloos")]
    public JaNee Draadloos
    {
      get
      {
        return m_draadloos;
      }
      set
      {
        SetPropertyAndRecord(this, ref m_draadloos, value, (t, p) => t.Draadloos = p);
      }
    }

    [XmlAttribute]
    [DefaultValue(1)]
    [ProtoMember(1002)]
    [LocalizedCategory("Text.Model.CombiNode")]
    [TranslatedDisplayName("Text.Model.Aantal")]
		[TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
    public int Aantal
    {
      get
      {
        return m_aantal;
      }
      set
      {
        // Values below 1 are ignored without error, so the count stays at least 1.
        if (value < 1)
          return;

        SetPropertyAndRecord(this, ref m_aantal, value, (t, p) => t.Aantal = p);
      }
    }

    [XmlAttribute]
    [ProtoMember(1003)]
    [LocalizedCategory("Text.Model.CombiNode")]
    [TranslatedDisplayName("Text.Model.Adres")]
		public string Adres
    {
      get
      {
        return m_adres;
      }
      set
      {
        SetPropertyAndRecord(this, ref m_adres, value, (t, p) => t.Adres = p);
      }
    }

    [XmlAttribute]
    [DefaultValue(DomoticaFunctie.Input)]
    [ProtoMember(1004)]
    [LocalizedCategory("Text.Model.CombiNode")]
    [TranslatedDisplayName("Text.Model.DomoticaFunctie")]
		public DomoticaFunctie DomoticaFunctie
    {
      get
      {
        return m_domoticaFunctie;
      }
      set
      {
        SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (t, p) => t.DomoticaFunctie = p);
      }
    }

    [XmlAttribute]
    [DefaultValue(JaNee.Nee)]
    [ProtoMember(1005)]
    [LocalizedCategory("Text.Model.CombiNode")]
    [TranslatedDisplayName("Text.Model.CompactSymboolOpSituatieschema")]
		public JaNee CompactSymboolOpSituatieschema
    {
      get
      {
        return m_compactSymboolOpSituatieSchema;
      }
      set
      {
        SetPropertyAndRecord(this, ref m_compactSymboolOpSituatieSchema, value, (t, p) => t.CompactSymboolOpSituatieschema = p);
      }
    }

    /// <summary>
    /// The serializers read and fill the live list through this property, while other code gets the
    /// read-only view from Cells.
    /// </summary>
    [Browsable(false)]
    [XmlArray(ElementName = "Cells")]
    [ProtoMember(1006)]
    public List<CombiNodeCell> CellsForXmlSerializer => m_cells;

    [Browsable(false)]
    [XmlIgnore]    
    public ReadOnlyCollection<CombiNodeCell> Cells => m_cells.AsReadOnly();

    [Browsable(false)]
    [XmlIgnore]
    public override Guid Id
    {
      get
      {
        return base.Id;
      }
      set
      {
        // The cached situation schema node carries the old Id, so it is discarded before the Id
        // changes.
        InvalidateNodeforSituatieSchema();
        base.Id = value;
      }
    }

    [Browsable(false)]
    public override bool StrictChildPositions
    {
      get
      {
        return true;
      }
    }

    [Browsable(false)]
    public override int? MaxChildIndex
    {
      get
      {
        // One child slot per row: child i attaches to the out point of row i. With no cells, Rows
        // is empty and this gives -1.
        return Rows.Count()-1;
      }
    }


    public void AddCell(CombiNodeCell cell)
    {
      // Rejects null, the same instance twice, and a second cell at an occupied row and column.
      if (cell == null)
        throw new ArgumentNullException(ResourceStrings.GetString(-1794917402));
      if (m_cells.Contains(cell))
        throw new InvalidOperationException(ResourceStrings.GetString(-1794917397));
      if (m_cells.Any(c => c.Row == cell.Row && c.Column == cell.Column))
        throw new InvalidOperationException("There is already a cell that has the same row and column.");
      IUndoEngine2 undoEngine = UndoEngineProvider.GetUndoEngine();
      using (UndoGroup group = undoEngine.BeginGroup())
      {
        m_cells.Add(cell);
        // Subscribing lets later cell edits clear the layout caches through Cell_PropertyChanged.
        cell.PropertyChanged += Cell_PropertyChanged;
        // The undo action for an add is a remove of the same cell, so undo goes through RemoveCell
        // and its own bookkeeping.
        undoEngine.RecordAction(new BoundAction<CombiNode>(this, (cn) => { cn.RemoveCell(cell); }));
        group.Commit();
      }

      OnPropertyChanged("AddCell");
    }

    public bool RemoveCell(CombiNodeCell cell)
    {
      // Returns false and records nothing when the cell is not in the list.
      if (m_cells.Remove(cell))
      {
        cell.PropertyChanged -= Cell_PropertyChanged;
        IUndoEngine2 undoEngine = UndoEngineProvider.GetUndoEngine();
        using (UndoGroup group = undoEngine.BeginGroup())
        {
          // The undo action for a remove re-adds the cell through AddCell, which runs the
          // duplicate checks again and re-subscribes the handler.
          undoEngine.RecordAction(new BoundAction<CombiNode>(this, (cn) => { cn.AddCell(cell); }));
          group.Commit();
        }

        OnPropertyChanged("AddCell");
        return true;
      }
      return false;
    }

    public IEnumerable<CombiNodeRow> Rows
    {
      get
      {
        if (m_rowsCached != null) return m_rowsCached;
        m_rowsCached = new List<CombiNodeRow>();
        // With no cells the cached list stays empty, and so do the width, height and out points
        // built from it.
        if (m_cells.Count == 0) return m_rowsCached;
        //Calculate maxRowIndex and maxColumnIndex
        int maxRowIndex = m_cells.Max(c => c.Row);
        int maxColumnIndex = m_cells.Max(c => c.Column);
        //Calculate all RowHeights      
        List<float> rowHeights = new List<float>();
        // First pass: measure every row so the total height is known before any row is placed.
        for (int rowIndex = 0; rowIndex <= maxRowIndex; rowIndex++)
        {
          // Grid positions with no stored cell get a fresh CombiNodeCell at that row and column,
          // so every row has an entry for each column.
          IEnumerable<CombiNodeCell> cellsForRow = Enumerable.Range(0, maxColumnIndex + 1).Select(columnIndex =>
          {
            CombiNodeCell? result =
              m_cells.Where(cell => cell.Row == rowIndex && cell.Column == columnIndex).FirstOrDefault();
            if (result == null)
            {
              result = new CombiNodeCell();
              result.Row = rowIndex;
              result.Column = columnIndex;
            }
            return result;
          });
          // The child attached to this row's out point can make the row taller than its cells ask
          // for.
          var childWorldHeight = GetChildWorldHeight(rowIndex);
          var rowHeight = new[]
          {
            cellsForRow.Max(c => c.RequestedHeight),
            CombiNodeRow.MinimumHeight,
            childWorldHeight.TotalHeight,
          }.Max();
          rowHeights.Add(rowHeight);
        }
        //Calculate total height of drawing     
        float top = (-(rowHeights.Sum() + maxRowIndex * MarginRowBetween) - MarginRowTop - MarginRowBottom) / 2f + MarginRowTop;
        for (int rowIndex = 0; rowIndex <= maxRowIndex; rowIndex++)
        {
          var cellsForRow = Enumerable.Range(0, maxColumnIndex + 1).Select(columnIndex =>
          {
            CombiNodeCell? result =
              m_cells.Where(cell => cell.Row == rowIndex && cell.Column == columnIndex).FirstOrDefault();
            if (result == null)
            {
              result = new CombiNodeCell();
              result.Row = rowIndex;
              result.Column = columnIndex;
            }
            return result;
          });
          var childWorldHeight = GetChildWorldHeight(rowIndex);
          // The baseline sits below the row top by whichever is larger: the most any cell needs
          // above its baseline, or how far the child's in point lies below its top edge. The
          // child's in point then lines up with the row's out point.
          var baseline = top + System.Math.Max(cellsForRow.Max(c => c.RequestedHeightAboveBaseline), childWorldHeight.HeightAboveInPoint);
          var rowHeight = new[]
          {
            cellsForRow.Max(c => c.RequestedHeight),
            CombiNodeRow.MinimumHeight,
            childWorldHeight.TotalHeight,
          }.Max();
          m_rowsCached.Add(new CombiNodeRow(rowIndex, top, baseline, rowHeight, cellsForRow));
          // Rows are stacked directly, with MarginRowBetween (zero here) not added between them.
          top += rowHeight;
        }
        return m_rowsCached;
      }
    }

    public IEnumerable<CombiNodeColumn> Columns
    {
      get
      {
        if (m_columnsCached != null) return m_columnsCached;
        m_columnsCached = new List<CombiNodeColumn>();
        if (m_cells.Count == 0) return m_columnsCached;
        //Calculate maxRowIndex and maxColumnIndex
        int maxRowIndex = m_cells.Max(c => c.Row);
        int maxColumnIndex = m_cells.Max(c => c.Column);
        //Calculate all ColumnWidths      
        List<float> columnWidths = new List<float>();
        // Column widths come only from cells and the minimum width; children affect rows only.
        for (int columnIndex = 0; columnIndex <= maxColumnIndex; columnIndex++)
        {
          var cellsForColumn = Enumerable.Range(0, maxRowIndex + 1).Select(rowIndex =>
          {
            CombiNodeCell? result =
              m_cells.Where(cell => cell.Row == rowIndex && cell.Column == columnIndex).FirstOrDefault();
            if (result == null)
            {
              result = new CombiNodeCell();
              result.Row = rowIndex;
              result.Column = columnIndex;
            }
            return result;
          });
          var columnWidth = new[]
          {
            cellsForColumn.Max(c => c.RequestedWidth),
            CombiNodeColumn.MinimumWidth,
          }.Max();
          columnWidths.Add(columnWidth);
        }
        //Calculate total width of drawing     
        float left = (-(columnWidths.Sum() + MarginColumnLeft + MarginColumnRight + maxColumnIndex * MarginColumnBetween)) / 2f + MarginColumnLeft;
        for (int columnIndex = 0; columnIndex <= maxColumnIndex; columnIndex++)
        {
          var cellsForColumn = Enumerable.Range(0, maxRowIndex + 1).Select(rowIndex =>
          {
            CombiNodeCell? result =
              m_cells.Where(cell => cell.Row == rowIndex && cell.Column == columnIndex).FirstOrDefault();
            if (result == null)
            {
              result = new CombiNodeCell();
              result.Row = rowIndex;
              result.Column = columnIndex;
            }
            return result;
          });
          // Reuses the width from the first pass, so the placeholder cells built here are only
          // passed on to the column.
          var columnWidth = columnWidths[columnIndex];
          m_columnsCached.Add(new CombiNodeColumn(columnIndex, left, columnWidth, cellsForColumn));
          left += columnWidth;
        }
        return m_columnsCached;
      }
    }

    [XmlIgnore]
    public override float Width
    {
      get
      {
        // Example: columns of width 2 and 4 give 0.5 + 6 + 0 + 0.5 = 7. The value is derived from
        // the cells, so the setter ignores any assigned width.
        return
          MarginColumnLeft +
          Columns.Sum(c => c.Width) +
          (Columns.Count() > 1 ? (Columns.Count() - 1) * MarginColumnBetween : 0) +
          MarginColumnRight;
      }
      set
      {
        //Do nothing
      }
    }

    [XmlIgnore]
    public override float Height
    {
      get
      {
        // Sums the row heights plus the between and bottom margins, which are zero here. Like
        // Width, it cannot be set.
        return
          Rows.Sum(c => c.Height) +
          (Rows.Count() > 1 ? (Rows.Count() - 1) * MarginRowBetween : 0) +
          MarginRowBottom;
      }
      set
      {
        //Do nothing
      }
    }

    private ChildWorldHeight GetChildWorldHeight(int childIndex)
    {
      // Rows with no child, or with a null child at that index, get zero heights and so do not
      // grow.
      if (Children.Count <= childIndex)
        return new ChildWorldHeight();
      var child = Children[childIndex];
      if (child == null)
        return new ChildWorldHeight();

      // Measures the child together with its whole subtree, since the row must fit everything
      // hanging from that out point.
      var bbox = NodeLayout.GetBounds(child.IterateDownInclusive);
      // A child counts as rotated when the sine of its rotation exceeds 0.2 in size, so it is
      // roughly turned sideways. Its width then fills the row's height, and its in point offset is
      // measured along X from the left edge.
      var isRotated = System.Math.Abs(System.Math.Sin(child.Rotation)) > 0.2;

      var totalHeight = isRotated ? bbox.Width : bbox.Height;
      var heightAboveInPoint = (isRotated ? child.InPoint.Position.X - bbox.Left : child.InPoint.Position.Y - bbox.Top);

      return new ChildWorldHeight
      {
        TotalHeight = totalHeight,
        HeightAboveInPoint = heightAboveInPoint
      };
    }

    private class ChildWorldHeight
    {
      public float TotalHeight { get; set; }
      public float HeightAboveInPoint { get; set; }
    }
    public override Node Clone(bool includeChildren = true)
    {
      var result = base.Clone(includeChildren) as CombiNode;
      // The clone's cells are re-subscribed so their changes clear the clone's caches rather than
      // this node's.
      result!.RewireCellChangedEvent();
      return result;
    }

    public override void ReconnectChildrenToParent()
    {
      base.ReconnectChildrenToParent();
      // After children are reconnected, each cell reconnects its node changes and gets the change
      // handler attached again.
      RewireCellChangedEvent();
    }

    private void RewireCellChangedEvent()
    {
      foreach (var cell in m_cells)
      {
        cell.ReconnectNodeChanges();
        cell.PropertyChanged += Cell_PropertyChanged;
      }
    }

    protected override void OnPropertyChanged(string propertyName)
    {
      // Any property change may alter the layout or the situation schema symbol, so both caches
      // are dropped before listeners are told.
      InvalidateRowsAndColumns();
      InvalidateNodeforSituatieSchema();
      base.OnPropertyChanged(propertyName);
    }

    internal override WorldAreaMargin WorldAreaMargin
    {
      get
      {
        var result = base.WorldAreaMargin;
        // A count above 1 reserves 3 extra units above the node.
        if (m_aantal > 1)
          result.Top += 3f;
        return result;
      }
    }

    [Browsable(false)]
    public override ConnectionPoint InPointLocalSpace
    {
      get
      {
        // The in point is on the left edge at the first row's baseline.
        var xPos = -Width / 2;
        var firstRow = Rows.FirstOrDefault();
        var yPos = firstRow.YBaseline;
        return new ConnectionPoint(xPos, yPos, 0);
      }
    }

    [Browsable(false)]
    protected override ReadOnlyCollection<ConnectionPoint> OutPointsLocalSpace
    {
      get
      {
        List<ConnectionPoint> result = new List<ConnectionPoint>();
        var height = Height;
        foreach (var currentRow in Rows)
        {
          // One out point per row, on the right edge at that row's baseline, in the same order as
          // the children.
          var yPos = currentRow.YBaseline;
          result.Add(new ConnectionPoint(Width / 2f, yPos, 0));
        }
        return result.AsReadOnly();
      }
    }

    private void Cell_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // A change to any cell can resize its row or column, so the caches are cleared and the node
      // raises its own change notification.
      InvalidateRowsAndColumns();
      OnPropertyChanged(nameof(AddCell));
    }

    public void InvalidateRowsAndColumns()
    {
      m_rowsCached = null;
      m_columnsCached = null;
      // The world area depends on Width and Height, so it is invalidated together with the layout
      // caches.
      InvalidateWorldArea();
    }
  }
}
