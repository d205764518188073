using Valdator.Math;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.RenderTargets;


namespace Valdator.Ixdevik.Renderers;

/// <summary>
/// What a floor plan screen renderer reads. It covers the document, plan and current page, the
/// mode, and node, element and designable sequences on the current page. It also covers a selection
/// rectangle and a highlight id.
/// </summary>
public interface IGrondplanDataForScreenRenderer
{
    Document Document { get; }

    IEnumerable<GrondplanNode> IterateAllGrondplanNodesOnCurrentPageIncludingCurrent { get; }

    Node LooseNodeToAdd {get;}

    Grondplan Grondplan { get; }
    GrondplanPage CurrentPage { get; }

    GrondplanMode Mode { get; }

    IEnumerable<GrondplanElement> IterateAllElementsOnCurrentPageIncludingCurrent { get; }
    
    IEnumerable<Designable> IterateAllDesignablesOnCurrentPage{get;}
    
    Rectangle2D SelectionArea{get;}

    Guid CurrentLooseNodeHighlightId{get;}
}
