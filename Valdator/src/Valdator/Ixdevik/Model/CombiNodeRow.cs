/*
 * Immutable description of one row of a combined-node grid: its index, top y, baseline y, height
 * and the cells in it. Unlike the column, the constructor only checks that the cell sequence is
 * not null and copies it, without comparing each cell's Row with the index.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Valdator.Ixdevik.Model
{
   public readonly struct CombiNodeRow
   {
      readonly int m_index;
      readonly float m_yTop;
      readonly float m_yBaseline;
      readonly float m_height;
      readonly List<CombiNodeCell> m_cells;

      /// <summary>
      /// A null cell sequence throws ArgumentNullException; the copy keeps the row independent of
      /// the caller's sequence.
      /// </summary>
      public CombiNodeRow(int index, float yTop, float yBaseLine, float height, IEnumerable<CombiNodeCell> cells)
      {
         if (cells == null)
         {
            throw new ArgumentNullException(nameof(cells));
         }

         m_index = index;
         m_yTop = yTop;
         m_yBaseline = yBaseLine;
         m_height = height;
         // Kan geen equalitycheck doen, omdat we afstandhouden van cell.Row
         m_cells = new(cells);
      }

      /// <summary>
      /// Minimal rowheight - if node is scaled smaller, adjust scale to be smaller, not row.
      /// </summary>
      public static float MinimumHeight = 2;

      public int Index
      {
         get
         {
            return m_index;
         }
      }

      public float YTop
      {
         get
         {
            return m_yTop;
         }
      }

      public float YBaseline
      {
         get
         {
            return m_yBaseline;
         }
      }

      public float Height
      {
         get
         {
            return m_height;
         }
      }

      /// <summary>
      /// A default row value has no cell list, so Cells throws on it.
      /// </summary>
      public ReadOnlyCollection<CombiNodeCell> Cells
      {
         get
         {
            return m_cells.AsReadOnly();
         }
      }
   }
}
