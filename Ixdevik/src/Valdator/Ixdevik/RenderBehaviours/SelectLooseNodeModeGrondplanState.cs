/*
 * Handles clicks in the mode for picking a loose node on the current grondplan page. A left click
 * selects the first hit GrondplanNode whose node the document finds as a loose node. A click that
 * hits no such node clears the selection.
 */
using System.Linq;
using Valdator.Math;
using Valdator.Ixdevik.Geometry;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Platform;
using Valdator.Ixdevik.RenderBehaviours.StateScrollers;
using Valdator.Ixdevik.RenderTargets;
using Valdator.Ixdevik.ViewModels;

namespace Valdator.Ixdevik.RenderBehaviours
{
    public class SelectLooseNodeModeGrondplanState
    {
        private readonly GrondplanRenderTargetViewModel _owner;

        public SelectLooseNodeModeGrondplanState(GrondplanRenderTargetViewModel owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Hits are taken in the order IterateAllDesignablesOnCurrentPage yields them, so among
        /// overlapping loose nodes the first in that order wins.
        /// </summary>
        public void OnMouseDownWhileSelectingLooseNodeWithLeftButtonDown(Vector2D worldPos)
        {
            var potentialLooseNode = _owner.IterateAllDesignablesOnCurrentPage
                .Where(d => d.HitTest(worldPos))
                .OfType<GrondplanNode>()
                .Where(n => _owner.Document.FindLooseNode(n.NodeId, false) != null)
                .ToList();

            if (potentialLooseNode.Count > 0)
            {
                _owner.ShowAndSelect(_owner.CurrentPageIndex, potentialLooseNode[0]);
                return;
            }

            _owner.ClearSelection();
        }
    }

}
