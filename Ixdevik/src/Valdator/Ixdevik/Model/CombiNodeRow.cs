using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// An immutable snapshot of one layout row: its top, its baseline, its height and its cells.
    /// </summary>
    public readonly struct CombiNodeRow
    {
        private readonly int m_index;
        private readonly float m_yTop;
        private readonly float m_yBaseLine;
        private readonly float m_height;
        private readonly List<CombiNodeCell> m_cells;

        /// <summary>
        /// The MinimumHeight of a CombiNodeRow is 2
        /// </summary>
        public static float MinimumHeight = 2;

        /// <summary>
        /// Initialiseert een nieuwe instantie van de <see cref="CombiNodeRow"/> structure.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="yTop">The Y coordinate of the top of this row. Meet in 1/2 mm.</param>
        /// <param name="yBaseLine">The Y coordinate of the  base line of the cells in this row. Meet in 1/2 mm.</param>
        /// <param name="height">The height of this row. Meet in 1/2 mm.</param>
        /// <param name="cells">The cells in this row.</param>
        /// <exception cref="System.ArgumentNullException">cells mag niet null zijn.</exception>
        public CombiNodeRow(int index, float yTop, float yBaseLine, float height, IEnumerable<CombiNodeCell> cells)
        {
            // Unlike CombiNodeColumn, the Row values of the cells are not checked against index
            // here.
            if (cells == null)
            {
                throw new ArgumentNullException(ResourceStringLoader.GetString(12662737));
            }

            m_index = index;
            m_yTop = yTop;
            m_yBaseLine = yBaseLine;
            m_height = height;
            // The cells are copied, so later changes to the caller's sequence do not reach this
            // row.
            m_cells = new List<CombiNodeCell>(cells);
        }

        /// <summary>
        /// Haalt de index van deze rij op.
        /// </summary>
        public int Index
        {
            get { return m_index; }
        }

        /// <summary>
        /// Haalt de YTop op. Meet in 1/2 mm.
        /// </summary>
        public float YTop
        {
            get { return m_yTop; }
        }

        /// <summary>
        /// Haalt YBaseline op. Meet in 1/2 mm.
        /// </summary>
        public float YBaseline
        {
            get { return m_yBaseLine; }
        }

        /// <summary>
        /// Haalt de hoogte op. Meet in 1/2 mm.
        /// </summary>
        public float Height
        {
            get { return m_height; }
        }

        /// <summary>
        /// Haalt de <see cref="CombiNodeCell"/> in <see cref="CombiNodeRow"/> op.
        /// </summary>
        public ReadOnlyCollection<CombiNodeCell> Cells
        {
            get { return m_cells.AsReadOnly(); }
        }
    }
}
