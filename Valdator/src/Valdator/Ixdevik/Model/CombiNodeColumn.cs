/*
 * Immutable description of one column of a combined-node grid: its index, left x position, width
 * and the cells placed in it. The constructor copies the given cells and rejects any non-null cell
 * whose Column differs from the index.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Valdator.Ixdevik.Model
{
   public readonly struct CombiNodeColumn
   {
      public CombiNodeColumn(int index, float xLeft, float width, IEnumerable<CombiNodeCell> cells)
      {
         if (cells == null)
         {
            throw new ArgumentNullException(nameof(cells));
         }

         m_index = index;
         // Copied so that later changes to the caller's sequence do not reach the column; null
         // items are kept and skip the Column check.
         m_cells = new(cells);
         if (m_cells.Any(c => c != null && c.Column != index))
         {
            throw new ArgumentException(nameof(cells), nameof(cells));
         }
         m_xLeft = xLeft;
         m_width = width;
      }

      /// <summary>
      /// Minimal columnwidth - if node is scaled smaller, adjust scale to be smaller, not column.
      /// </summary>
      public static float MinimumWidth = 2;

      public int Index
      {
         get
         {
            return m_index;
         }
      }

      /// <summary>
      /// Each call wraps the internal list in a new read-only view; a default column value has no
      /// list, so this throws on it.
      /// </summary>
      public ReadOnlyCollection<CombiNodeCell> Cells
      {
         get
         {
            return m_cells.AsReadOnly();
         }
      }

      public float XLeft
      {
         get
         {
            return m_xLeft;
         }
      }

      public float Width
      {
         get
         {
            return m_width;
         }
      }


      readonly int m_index;
      readonly List<CombiNodeCell> m_cells;
      readonly float m_xLeft;
      readonly float m_width;
   }
}
