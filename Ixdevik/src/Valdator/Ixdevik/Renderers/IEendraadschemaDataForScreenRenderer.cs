using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Util;


namespace Valdator.Ixdevik.Renderers;

/// <summary>
/// What a screen renderer reads from the schema. It covers the selected, cut and root nodes, a node
/// template with its id set, the layouter, the mode and insert points. IteratePossibleInsertPoints
/// takes the node to insert and yields candidate InsertPoints.
/// </summary>
public interface IEendraadschemaDataForScreenRenderer
{
    Node SelectedNode { get; }

    IEnumerable<Node> SelectedNodesIterator { get; }

    Node NodeTemplateToAdd { get; }
    
    /// <summary>
    /// A HashSet of Guid, so each id appears at most once and Contains checks run against that set.
    /// </summary>
    HashSet<Guid> NodeTemplateToAddIds { get; }

    IEnumerable<Node> CutNodesIterator { get; }
    
    ILayouter Layouter { get; }
    
    List<Node> RootNodes { get; }

    DrawingMode Mode { get; }

    void IterateCheck();

    IEnumerable<InsertPoint> IteratePossibleInsertPoints(Node nodeToInsert);

    bool RenderNaamKring {get;}
    
    IEditable Editable { get; }
}
