using System;
using System.Collections.Generic;
using System.Linq;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Renderers;

/// <summary>
/// Hands out the renderers of one node type. A renderer is free again once it is disposed, so the
/// pool only grows while renderers are in use at the same time.
/// </summary>
public class NodeRenderPool<TypeOfNode> : INodeRenderPool
    where TypeOfNode : Node
{
    private Func<NodeRenderer<TypeOfNode>>? rendererFactory;
    private readonly List<NodeRenderer<TypeOfNode>> renderers = new List<NodeRenderer<TypeOfNode>>();

    public NodeRenderPool()
    {
    }

    public Type NodeType => typeof(TypeOfNode);

    /// <summary>
    /// Only the first renderer type takes effect; later calls are ignored.
    /// </summary>
    public void Init<RenderType>()
        where RenderType : NodeRenderer<TypeOfNode>, new()
    {
        if (rendererFactory != null)
        {
            return;
        }

        rendererFactory = () => new RenderType();
    }

    public INodeRenderer GetRenderer(Node node)
    {
        if (rendererFactory == null)
        {
            throw new InvalidOperationException("No renderer type registered for " + typeof(TypeOfNode).FullName);
        }

        var renderer = renderers.FirstOrDefault(a => a.IsFree);
        if (renderer == null)
        {
            renderer = rendererFactory();
            renderers.Add(renderer);
        }

        renderer.Init(node);
        return renderer;
    }
}
