/*
 * Deletes nodes from the diagram. A satellite is removed together with its mark buddy inside one
 * undo group. Any other node is removed as a whole subtree, or detached when it has children and
 * the caller asked to keep them.
 */
using Valdator.UndoRedo;

namespace Valdator.Ixdevik.Model.Actions
{
    /// <summary>
    /// Bevat belangrijke statische acties om een eendraadschema op te bouwen.
    /// </summary>
    public class EendraadschemaActions
    {
        IUndoEngine2 m_undoEngine;

        public EendraadschemaActions(IUndoEngine2 undoEngine)
        {
            m_undoEngine = undoEngine;
        }

        public void DeleteNode(Node nodeToDelete, bool deleteTree)
        {
            // A node without a parent is a root or already unlinked, so the call does nothing.
            if (nodeToDelete.Parent == null) return;

            if (nodeToDelete.IsSatellite)
            {

                // Grouping the two removals lets one undo step restore both the mark and its
                // buddy. Commit is reached only when no removal throws.
                using (var undo = m_undoEngine.BeginGroup())
                {
                    nodeToDelete.Parent.RemoveSatellite(nodeToDelete);
                    if (nodeToDelete is BaseMark mark)
                    {
                        if (mark.Buddy?.Parent != null)
                        {
                            mark.Buddy.Parent.RemoveSatellite(mark.Buddy);
                        }
                    }
                    undo.Commit();
                }
            }
            else
            {
                // For example, a leaf with deleteTree false still goes through RemoveChildTree.
                // Only a node that has children and is called with deleteTree false takes the
                // Detach path.
                if (deleteTree || nodeToDelete.Children.Count == 0)
                {
                    nodeToDelete.Parent.RemoveChildTree(nodeToDelete, true);
                }
                else
                {
                    nodeToDelete.Detach();
                }
            }
        }
    }
}
