using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// An immutable snapshot of one layout column: its position, its width and the cells in it.
    /// </summary>
    public readonly struct CombiNodeColumn
    {
        private readonly List<CombiNodeCell> m_cells;
        private readonly int m_index;
        private readonly float m_xLeft;
        private readonly float m_width;

        /// <summary>
        /// The MinimumWidth of a column is 2
        /// </summary>
        public static float MinimumWidth = 2;

        /// <summary>
        /// Initialiseert een nieuwe instantie van de <see cref="CombiNodeColumn"/> structure.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="xLeft">The X coordinate of the left side of this column. Meet in 1/2 mm.</param>
        /// <param name="width">The width of the column</param>
        /// <param name="cells">The cells.</param>
        /// <exception cref="System.ArgumentNullException">cells mag niet null zijn.</exception>
        /// <exception cref="System.ArgumentException">De cell is niet van dezelfde kolom</exception>
        public CombiNodeColumn(int index, float xLeft, float width, IEnumerable<CombiNodeCell> cells)
        {
            if (cells == null)
            {
                throw new ArgumentNullException(ResourceStringLoader.GetString(12661818));
            }

            m_index = index;
            // The cells are copied, so later changes to the caller's sequence do not reach this
            // column.
            m_cells = new List<CombiNodeCell>(cells);
            // Every non-null cell has to belong to this column index. Null cells are let through.
            if (m_cells.Any(cell => (cell != null && cell.Column != index)))
            {
                throw new ArgumentException(ResourceStringLoader.GetString(12661761), ResourceStringLoader.GetString(12662730));
            }

            m_xLeft = xLeft;
            m_width = width;
        }

        /// <summary>
        /// Gets the index of this column.
        /// </summary>
        public int Index
        {
            get { return m_index; }
        }

        /// <summary>
        /// Haalt de <see cref="CombiNodeCell"/> in <see cref="CombiNodeColumn"/> op.
        /// </summary>
        public ReadOnlyCollection<CombiNodeCell> Cells
        {
            get { return m_cells.AsReadOnly(); }
        }

        /// <summary>
        /// Haalt de xLeft op. Meet in 1/2 mm.
        /// </summary>
        public float XLeft
        {
            get { return m_xLeft; }
        }

        /// <summary>
        /// Haalt de breedte op. Meet in 1/2 mm.
        /// </summary>
        public float Width
        {
            get { return m_width; }
        }
    }
}
