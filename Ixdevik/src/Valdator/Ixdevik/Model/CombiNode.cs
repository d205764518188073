/*
 * Models a node drawn as a table of cells, where each cell sits at a row and column and each row
 * can carry one child node. The `Rows` and `Columns` layouts are built only when first read and
 * then cached in `m_rows` and `m_columns`. Every property change and every change in a cell clears
 * those caches, so the next read of `Rows`, `Columns`, `Width`, `Height` or the connection points
 * rebuilds them. `AddCell` and `RemoveCell` each record the opposite call with the undo engine. A
 * separate node is built for the situation schema, either from one flagged cell's node or from a
 * childless clone of this node.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Valdator.Globalization;
using Valdator.Math;
using Valdator.Ixdevik.Core;
using Valdator.Ixdevik.Renderers;
using Valdator.UndoRedo;
using ProtoBuf;

namespace Valdator.Ixdevik.Model;

[Serializable]
[ProtoContract]
public class CombiNode : Node, IAantal, IDomotica
{
   #region Constants

   /// <summary>
   /// Layout margins in the same units as `Width` and `Height`; only the left and right column
   /// margins are non-zero.
   /// </summary>
   public const float MarginRowTop = 0;
   public const float MarginRowBottom = 0;
   public const float MarginRowBetween = 0;
   public const float MarginColumnLeft = 0.5f;
   public const float MarginColumnRight = 0.5f;
   public const float MarginColumnBetween = 0;

   #endregion

   #region Felds

   private JaNee m_draadloos;
   /// <summary>
   /// The only stored layout data; rows and columns are derived from each cell's `Row` and
   /// `Column`.
   /// </summary>
   private List<CombiNodeCell> m_cells = [];
   private int m_aantal = 1;
   /// <summary>
   /// Layout caches, rebuilt on demand and not serialized; null means stale.
   /// </summary>
   [NonSerialized]
   private List<CombiNodeRow> m_rows;
   [NonSerialized]
   private List<CombiNodeColumn> m_columns;
   private JaNee m_compactSymboolOpSituatieSchema;
   private string m_adres;
   private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;

   #endregion

   #region Constructors

   public CombiNode() { /* Required constructor */ }

   #endregion

   public override void InitNodeforSituatieSchemaField()
   {
      InitNodeforSituatieSchemaFieldWithFactory(CreateNodeforSituatieSchema);
   }

   #region Properties

   [GlobalCategory("Text.Model.CombiNode")]
   [GlobalDisplayName("Text.Model.Draadloos")]
   [DefaultValue(JaNee.Nee)]
   [XmlAttribute]
   [ProtoMember(1001)]
   public JaNee Draadloos
   {
      get => m_draadloos;
      set => SetPropertyAndRecord<CombiNode, JaNee>(this, ref m_draadloos, value, (a, b) => a.Draadloos = b);
   }

   [GlobalCategory("Text.Model.CombiNode")]
   [GlobalDisplayName("Text.Model.Aantal")]
   [DefaultValue(1)]
   [XmlAttribute]
   [TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
   [ProtoMember(1002)]
   public int Aantal
   {
      get => m_aantal;
      set
      {
         // Values below 1 are dropped without notice, so `Aantal` stays at 1 or more.
         if (value < 1) return;

         SetPropertyAndRecord(this, ref m_aantal, value, (d, t) => d.Aantal = t);
      }
   }

   [GlobalCategory("Text.Model.CombiNode")]
   [GlobalDisplayName("Text.Model.Adres")]
   [XmlAttribute]
   [ProtoMember(1003)]
   public string Adres
   {
      get => m_adres;
      set => SetPropertyAndRecord<CombiNode, string>(this, ref m_adres, value, (a, b) => a.Adres = b);
   }

   [GlobalCategory("Text.Model.CombiNode")]
   [GlobalDisplayName("Text.Model.DomoticaFunctie")]
   [DefaultValue(DomoticaFunctie.Input)]
   [XmlAttribute]
   [ProtoMember(1004)]
   public DomoticaFunctie DomoticaFunctie
   {
      get => m_domoticaFunctie;
      set => SetPropertyAndRecord<CombiNode, DomoticaFunctie>(this, ref m_domoticaFunctie, value, (a, b) => a.DomoticaFunctie = b);
   }

   [GlobalCategory("Text.Model.CombiNode")]
   [GlobalDisplayName("Text.Model.CompactSymboolOpSituatieschema")]
   [DefaultValue(JaNee.Nee)]
   [XmlAttribute]
   [ProtoMember(1005)]
   public JaNee CompactSymboolOpSituatieschema
   {
      get => m_compactSymboolOpSituatieSchema;
      set => SetPropertyAndRecord(this, ref m_compactSymboolOpSituatieSchema, value, (d, t) => d.CompactSymboolOpSituatieschema = t);
   }

   /// <summary>
   /// Returns the live list, so items a serializer adds go straight into `m_cells` without
   /// `AddCell`'s checks or event subscription.
   /// </summary>
   [Browsable(false)]
   [XmlArray(ElementName = "Cells")]
   [ProtoMember(1006)]
   public List<CombiNodeCell> CellsForXmlSerializer => m_cells;

   /// <summary>
   /// A read-only view, so changes from callers must go through `AddCell` and `RemoveCell`.
   /// </summary>
   [Browsable(false)]
   [XmlIgnore]
   public ReadOnlyCollection<CombiNodeCell> Cells => m_cells.AsReadOnly();

   [Browsable(false)]
   [XmlIgnore]
   public override Guid Id
   {
      get => base.Id;
      set
      {
         // The cached schema node is cleared first; `CreateNodeforSituatieSchema` copies this
         // `Id`.
         InvalidateNodeforSituatieSchema();
         base.Id = value;
      }
   }

   [Browsable(false)]
   public override bool StrictChildPositions => true;

   /// <summary>
   /// Child index matches row index, so for example three rows allow child indexes 0 to 2, and no
   /// cells gives -1.
   /// </summary>
   [Browsable(false)]
   public override int? MaxChildIndex => Rows.Count() - 1;

   #endregion

   #region Public methods

   /// <summary>
   /// Voegt een cell toe aan deze node (die dus een tabel is).
   /// </summary>
   public void AddCell(CombiNodeCell cell)
   {
      if (cell == null)
         throw new ArgumentNullException(nameof(cell));

      if (m_cells.Contains(cell))
         throw new InvalidOperationException("Cell is already a member of this CombiNode.");

      // Each row and column pair may hold at most one real cell.
      if (m_cells.Any(a => a.Row == cell.Row && a.Column == cell.Column))
         throw new InvalidOperationException("There is already a cell defined for the same row and column.");

      var undoEngine = Globals.UndoEngine;
      // The add and its inverse are recorded as one transaction, so undo runs `RemoveCell`.
      using (var transaction = undoEngine.StartTransaction())
      {
         m_cells.Add(cell);
         cell.PropertyChanged += OnCellPropertyChanged;

         undoEngine.Record(new Command<CombiNode>(this, i => i.RemoveCell(cell)));
         transaction.Complete();
      }

      // Raised after the transaction; the `OnPropertyChanged` override clears the layout caches.
      OnPropertyChanged(nameof(Cells));
   }

   /// <summary>
   /// Verwijdert de cell uit deze node.
   /// </summary>
   public bool RemoveCell(CombiNodeCell cell)
   {
      // An absent cell returns false and records nothing.
      if (m_cells.Remove(cell))
      {
         cell.PropertyChanged -= OnCellPropertyChanged;

         var undoEngine = Globals.UndoEngine;
         using (var transaction = undoEngine.StartTransaction())
         {
            // Undo re-adds through `AddCell`, which throws if another cell has since taken that
            // row and column.
            undoEngine.Record(new Command<CombiNode>(this, i => i.AddCell(cell)));
            transaction.Complete();
         }

         OnPropertyChanged(nameof(Cells));

         return true;
      }
      else
      {
         return false;
      }
   }

   #endregion

   #region Read-only properties

   public IEnumerable<CombiNodeRow> Rows
   {
      get
      {
         // Returns the cached list until `InvalidateRowsAndColumns` clears it.
         if (m_rows != null) return m_rows;

         m_rows = [];

         if (m_cells.Count == 0) return m_rows;

         // The grid spans from 0 to the largest `Row` and the largest `Column` in use, even where
         // positions are empty.
         var maxRow = m_cells.Max(a => a.Row);
         var numberofMaxColumns = m_cells.Max(a => a.Column);
         var heights = new List<float>();

         for (var i = 0; i <= maxRow; i++)
         {
            // Empty grid positions get a fresh placeholder cell that is never added to `m_cells`;
            // this query is deferred and runs again on each enumeration.
            var cells = Enumerable.Range(0, numberofMaxColumns + 1).Select(
                a =>
                {
                   var cell = m_cells.Where(b => b.Row == i && b.Column == a).FirstOrDefault();
                   if (cell == null)
                   {
                      cell = new CombiNodeCell();
                      cell.Row = i;
                      cell.Column = a;
                   }
                   return cell;
                });

            var children = GetChildSlotSize(i);
            // Row height is the largest of the cells' requested heights,
            // `CombiNodeRow.MinimumHeight` and the extent of the row's child.
            var height = System.Math.Max(cells.Max(z => z.RequestedHeight), CombiNodeRow.MinimumHeight);
            height = System.Math.Max(height, children.GetHeight());
            heights.Add(height);
         }
         // Centres the rows on y = 0; for example, heights 2 and 3 start at -2.5, which puts row 0
         // at -2.5 and row 1 at -0.5.
         var currentY = -(heights.Sum() + maxRow * MarginRowBetween) / 2 + MarginRowTop;


         for (var i = 0; i <= maxRow; i++)
         {
            var cells = Enumerable.Range(0, numberofMaxColumns + 1).Select(
                a =>
                {
                   var cell = m_cells.Where(b => b.Row == i && b.Column == a).FirstOrDefault();
                   if (cell == null)
                   {
                      cell = new CombiNodeCell();
                      cell.Row = i;
                      cell.Column = a;
                   }
                   return cell;
                });

            var children = GetChildSlotSize(i);
            // The baseline is offset from the row top by the larger of the cells' space above the
            // baseline and the child's in-point offset.
            var baseline = currentY + System.Math.Max(cells.Max(z => z.RequestedHeightAboveBaseline), children.GetBaseline());
            var height = System.Math.Max(cells.Max(z => z.RequestedHeight), CombiNodeRow.MinimumHeight);
            height = System.Math.Max(height, children.GetHeight());

            m_rows.Add(new CombiNodeRow(i, currentY, baseline, height, cells));
            currentY += height;
         }

         return m_rows;
      }
   }

   public IEnumerable<CombiNodeColumn> Columns
   {
      get
      {
         // Built like `Rows`, but across columns; the width of each column does not depend on
         // children.
         if (m_columns != null) return m_columns;

         m_columns = [];

         if (m_cells.Count == 0) return m_columns;

         var maxRow = m_cells.Max(a => a.Row);
         var maxColumn = m_cells.Max(a => a.Column);
         var widths = new List<float>();

         // De width van een kolom bepalen
         for (var current = 0; current <= maxColumn; current++)
         {
            var cells = Enumerable.Range(0, maxRow + 1).Select(
                a =>
                {
                   var cell = m_cells.Where(b => b.Row == a && b.Column == current).FirstOrDefault();
                   if (cell == null)
                   {
                      cell = new CombiNodeCell();
                      cell.Row = a;
                      cell.Column = current;
                   }
                   return cell;
                });

            var width = System.Math.Max(cells.Max(a => a.RequestedWidth), CombiNodeColumn.MinimumWidth);
            widths.Add(width);
         }

         // Centres the columns, margins included; for example, widths 2 and 4 give (6 + 0.5 + 0.5)
         // / 2 = 3.5, so x starts at -3.5 + 0.5 = -3.
         var currentX = -(widths.Sum() + MarginColumnLeft + MarginColumnRight + maxColumn * MarginColumnBetween) / 2 + MarginColumnLeft;

         for (var current = 0; current <= maxColumn; current++)
         {
            var cells = Enumerable.Range(0, maxRow + 1).Select(
                a =>
                {
                   var cell = m_cells.Where(b => b.Row == a && b.Column == current).FirstOrDefault();
                   if (cell == null)
                   {
                      cell = new CombiNodeCell();
                      cell.Row = a;
                      cell.Column = current;
                   }
                   return cell;
                });
            var width = widths[current];
            m_columns.Add(new CombiNodeColumn(current, currentX, width, cells));
            currentX += width;
         }

         return m_columns;
      }
   }

   [XmlIgnore]
   public override float Width
   {
      // With the same example widths, the result is 0.5 + 6 + 0.5 = 7, spanning -3.5 to 3.5. The
      // setter ignores assignments because the size comes from the cells.
      get => MarginColumnLeft + Columns.Sum(a => a.Width) + (Columns.Count() > 1 ? (Columns.Count() - 1) * MarginColumnBetween : 0) + MarginColumnRight;
      set { }
   }

   [XmlIgnore]
   public override float Height
   {
      // Sums row heights plus `MarginRowTop`; like `Width`, it ignores assignments.
      get => Rows.Sum(a => a.Height) + (Rows.Count() > 1 ? (Rows.Count() - 1) * MarginRowBetween : 0) + MarginRowTop;
      set { }
   }

   #endregion

   #region Methods

   private ChildSlotSize GetChildSlotSize(int index)
   {
      // A missing or null child at this row index gives a slot of height 0 and baseline 0.
      if (Children.Count <= index) return new ChildSlotSize();

      var child = Children[index];
      if (child == null) return new ChildSlotSize();

      var childArea = NodeRendererBase.GetWorldAreaExcludingSatellites(child.IterateDownInclusive);
      // When |sin(rotation)| is above 0.2 (for example a rotation of π/2 gives 1), the child's
      // horizontal extent and x offset are used instead of its vertical extent and y offset.
      var isVerticalConnection = System.Math.Abs(System.Math.Sin(child.Rotation)) > 0.2;
      var width = isVerticalConnection ? childArea.Width : childArea.Height;
      var top = isVerticalConnection ? child.InPoint.Position.X - childArea.Left : child.InPoint.Position.Y - childArea.Top;

      var slotSize = new ChildSlotSize();
      slotSize.SetHeight(width);
      slotSize.SetBaseline(top);
      return slotSize;
   }

   public override Node Clone(bool includeChildren = true)
   {
      // Resubscribes the clone to its own cells so that edits to them refresh its layout.
      var clonedCombiNode = base.Clone(includeChildren) as CombiNode;

      clonedCombiNode.ReconnectCells();
      return clonedCombiNode;
   }

   public override void ReconnectChildrenToParent()
   {
      base.ReconnectChildrenToParent();

      ReconnectCells();
   }

   private void ReconnectCells()
   {
      // Cells are subscribed again after cloning or reconnection, so cell edits keep reaching
      // `OnCellPropertyChanged`.
      foreach (var cell in m_cells)
      {
         cell.ReconnectNodeChanges();
         cell.PropertyChanged += OnCellPropertyChanged;
      }
   }

   protected override void OnPropertyChanged(string propertyName)
   {
      // The caches are cleared before listeners are notified, so any listener reading the layout
      // gets a rebuilt one.
      InvalidateRowsAndColumns();
      InvalidateNodeforSituatieSchema();

      base.OnPropertyChanged(propertyName);
   }

   internal override WorldAreaMargin WorldMargin
   {
      get
      {
         var worldAreaMargin = base.WorldMargin;
         // When `Aantal` is above 1, the top of the world area grows by 3.
         if (m_aantal > 1)
            worldAreaMargin.Top += 3;
         return worldAreaMargin;
      }
   }

   [Browsable(false)]
   public override ConnectionPoint InPointLocalSpace
   {
      get
      {
         // The in point sits on the left edge at the baseline of the first row.
         var x = -Width / 2;
         var y = Rows.FirstOrDefault().YBaseline;
         return new ConnectionPoint(x, y, 0);
      }
   }

   [Browsable(false)]
   protected override ReadOnlyCollection<ConnectionPoint> OutPointsLocalSpace
   {
      get
      {
         var result = new List<ConnectionPoint>();
         var totalHeight = Height;

         foreach (var row in Rows)
         {
            // There is one out point per row, on the right edge at that row's baseline, in the
            // same order as the child indexes.
            var y = row.YBaseline;

            result.Add(new ConnectionPoint(Width / 2, y, 0));
         }

         return result.AsReadOnly();
      }
   }

   /// <summary>
   /// Maakt de zooi opnieuw aan zodra een van de cellen zijn property heeft veranderd.
   /// </summary>
   private void OnCellPropertyChanged(object sender, PropertyChangedEventArgs e)
   {
      // Also clears the caches directly, and then `OnPropertyChanged` clears them again along with
      // the schema node.
      InvalidateRowsAndColumns();

      OnPropertyChanged(nameof(Cells));
   }

   public void InvalidateRowsAndColumns()
   {
      m_rows = null;
      m_columns = null;
      InvalidateWorldArea();
   }

   private Node CreateNodeforSituatieSchema()
   {
      Node result = null;

      // When the compact symbol is on, the first cell that is flagged and has a node supplies the
      // schema node as a clone without children.
      if (m_compactSymboolOpSituatieSchema == JaNee.Ja)
      {
         var symbol = m_cells.Where(a => a.BevatCompactSymboolCombiNode == JaNee.Ja && a.Node != null).FirstOrDefault()?.Node.Clone(false);

         if (symbol is IDomotica id)
         {
            // Recording is suspended so that writing the address onto the clone does not enter the
            // undo history.
            UndoEngine.SuspendRecord();

            BuildAdresText();
            id.Adres = AdresText;

            UndoEngine.ResumeRecord();
         }

         result = symbol;
      }

      // This fallback covers the compact symbol being off or no cell qualifying; a symbol that is
      // not `IDomotica` is still used as it is.
      if (result == null)
         result = Clone(false) as CombiNode;

      result.Id = Id;

      return result;
   }

   #endregion

   /// <summary>
   /// Height and baseline of the child in one row, both 0 when not set.
   /// </summary>
   private sealed class ChildSlotSize
   {
      private float m_height;
      private float m_baseline;

      public float GetHeight() => m_height;

      public void SetHeight(float height) => m_height = height;

      public float GetBaseline() => m_baseline;

      public void SetBaseline(float baseline) => m_baseline = baseline;
   }
}
