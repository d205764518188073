using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Renderers;

/// <summary>
/// Returns an INodeRenderer for one Node and reports the NodeType it serves.
/// </summary>
public interface INodeRenderPool
{
    Type NodeType { get; }

    INodeRenderer GetRenderer(Node node);
}
