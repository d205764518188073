/*
 * Lays out an EendraadschemaScreen by moving its SplitContainer between the selection area, shown
 * in Normal mode, and the toolbox, shown in Add mode. The constructor walks the control tree to
 * find the toolbox, the first SplitContainer and the control named m_tblSelection. It records
 * their construction-time widths as defaults, hooks the events and applies the current mode. The
 * splitter stays fixed except while the toolbox shows loose nodes. In that state the user may drag
 * it, but not narrower than the width first seen with loose nodes, and the dragged width is kept
 * for later expansions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Valdator.Ixdevik.WinForms
{
    /// <summary>
    /// Responsible for layouting EendraadschemaScreen when in drawing mode (drawing circuit elements).
    /// </summary>
    class EendraadschemaScreenLayouter
    {
        /// <summary>
        /// Scaled by DPI and truncated: at a DpiScale of 1.5, 2 * 1.5 gives a margin of 3 pixels.
        /// </summary>
        static readonly int c_marginSplitter = ((int)(2 * Globals.DpiScale));

        EendraadschemaScreen m_eendraadschemaScreen;
        EendraadschemaToolbox m_toolbox;
        Control m_ctrlSelectionArea;
        SplitContainer m_splitContainer;
        int m_toolboxWidthDefault;
        int m_selectionAreaWidthDefault;
        /// <summary>
        /// Set once, the first time loose nodes become visible; it acts as the minimum toolbox
        /// width while dragging.
        /// </summary>
        int? m_toolboxWidthDefaultLooseNodes;
        /// <summary>
        /// Last width the user dragged to; restored when loose nodes are shown again.
        /// </summary>
        int? m_toolboxWidthLooseNodes;

        public EendraadschemaScreenLayouter(EendraadschemaScreen eendraadschemaScreen)
        {
            m_eendraadschemaScreen = eendraadschemaScreen;
            // First() throws when no match exists, so all three controls must already be in the
            // screen's tree before construction.
            m_toolbox =
                (from c in IterateChildControls(m_eendraadschemaScreen).OfType<EendraadschemaToolbox>()
                 select c).First();

            m_splitContainer =
                (from c in IterateChildControls(m_eendraadschemaScreen).OfType<SplitContainer>()
                 select c).First();

            m_ctrlSelectionArea =
                (from c in IterateChildControls(m_eendraadschemaScreen)
                 where c.Name == "m_tblSelection"
                 select c).First();

            // Captured once here, so later size changes to these controls do not alter the widths
            // that SwitchMode restores.
            m_selectionAreaWidthDefault = m_ctrlSelectionArea.Width;
            m_toolboxWidthDefault = m_toolbox.Width;

            m_toolbox.ExpandedChanged += m_toolbox_ExpandedChanged;
            m_eendraadschemaScreen.DrawingModeChanged += m_eendraadschemaScreen_DrawingModeChanged;
            m_splitContainer.SplitterDistance = m_toolboxWidthDefault + c_marginSplitter;
            // Panel1 can never shrink below the default toolbox width plus the margin.
            m_splitContainer.Panel1MinSize = m_splitContainer.SplitterDistance;
            m_splitContainer.SplitterMoved += m_splitContainer_SplitterMoved;

            SwitchMode(m_eendraadschemaScreen.DrawingMode);
        }

        private void m_eendraadschemaScreen_DrawingModeChanged(object sender, DataEventArgs<DrawingMode> e)
        {
            var mode = e.Data;
            SwitchMode(mode);
        }

        void SwitchMode(DrawingMode mode)
        {
            switch (mode)
            {
                case DrawingMode.Normal:
                    // Clearing the toolbox selection before hiding it means a pending selection
                    // does not survive into Normal mode.
                    m_toolbox.ClearSelection();
                    m_toolbox.Visible = false;
                    m_ctrlSelectionArea.Visible = true;
                    m_splitContainer.SplitterDistance = m_selectionAreaWidthDefault + c_marginSplitter;
                    break;
                case DrawingMode.Add:
                    m_toolbox.Visible = true;
                    m_ctrlSelectionArea.Visible = false;
                    m_splitContainer.SplitterDistance = m_toolboxWidthDefault + c_marginSplitter;
                    break;
            }
            // Re-fixed after every mode switch, even if the toolbox was left with loose nodes
            // expanded.
            m_splitContainer.IsSplitterFixed = true;
        }

        private void m_splitContainer_SplitterMoved(object sender, EventArgs e)
        {
            // Moves are ignored outside the loose-node layout, which also covers moves triggered
            // by SplitterDistance assignments elsewhere.
            if(m_toolbox.LooseNodesVisible == false || m_toolbox.Visible == false)
            {
                return;
            }
            // Clamps the drag. For example, with a minimum of 200, a margin of 2 and a drag to
            // 150, the distance becomes 202 and the toolbox width becomes 200.
            m_splitContainer.SplitterDistance = System.Math.Max(m_splitContainer.SplitterDistance, m_toolboxWidthDefaultLooseNodes.Value + c_marginSplitter);
            m_toolbox.Width = m_splitContainer.SplitterDistance - c_marginSplitter;
            m_toolboxWidthLooseNodes = m_toolbox.Width;
        }

        private void m_toolbox_ExpandedChanged(object sender, EventArgs e)
        {
            if(m_toolbox.LooseNodesVisible)
            {
                // ?? keeps the first recorded value, so the minimum is fixed at the width seen on
                // the first expansion.
                m_toolboxWidthDefaultLooseNodes = m_toolboxWidthDefaultLooseNodes ?? m_toolbox.Width;
                m_toolboxWidthLooseNodes = m_toolboxWidthLooseNodes ?? m_toolbox.Width;
                m_splitContainer.SplitterDistance = m_toolboxWidthLooseNodes.Value + c_marginSplitter;
                m_splitContainer.IsSplitterFixed = false;
            }
            else
            {
                // When collapsed, the splitter follows the toolbox's current width and is locked
                // again.
                m_splitContainer.SplitterDistance = m_toolbox.Width + c_marginSplitter;
                m_splitContainer.IsSplitterFixed = true;
            }
        }

        /// <summary>
        /// Returns an enumerator that iterates through all child controls in the control tree.
        /// </summary>
        IEnumerable<Control> IterateChildControls(Control parent)
        {
            // Yields depth-first in pre-order: each control comes before its descendants.
            if (parent == null)
            {
                yield break;
            }
            if (parent.Controls == null)
            {
                yield break;
            }
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var childControl in IterateChildControls(c))
                {
                    yield return childControl;
                }
            }
        }
    }
}
