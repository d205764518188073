/*
 * Selects the floor-plan node under a point. Designables on the current page are hit-tested and
 * narrowed to GrondplanNodes whose NodeId the document still resolves through FindLooseNode. The
 * first match in page iteration order is shown and selected, and with no match the selection is
 * cleared.
 */
using Valdator.Math;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels;
using System;
using System.Linq;

public sealed class GrondplanSelector
{
	private readonly GrondplanRenderTargetViewModel renderTarget;

	public GrondplanSelector(GrondplanRenderTargetViewModel target)
	{
		renderTarget = target;
	}

	public void SelectNodeAt(Vector2D position)
	{
		var hits = renderTarget.IterateAllDesignablesOnCurrentPage.Where((Func<Designable, bool>)((Designable designable) => designable.HitTest(position)))
			.OfType<GrondplanNode>()
			.Where((Func<GrondplanNode, bool>)((GrondplanNode node) => renderTarget.Document.FindLooseNode(node.NodeId, false) != null))
			.ToList<GrondplanNode>();
		if (hits.Count > 0)
		{
			renderTarget.ShowAndSelect(renderTarget.CurrentPageIndex, hits[0], null, false);
			return;
		}
		renderTarget.ClearSelection();
	}
}
