using Valdator.Ixdevik.Model;
using System;

namespace Valdator.Ixdevik.Renderers
{
    /// <summary>
    /// Subset of polymorphic instances of <see cref="INodeRenderer"/>. A set of instances of
    /// this interface is given to an <see cref="IRendererFactory"/> (typically at
    /// construction-time) with the intention the factory uses it to determine which
    /// instance of <see cref="INodeRenderer"/> is appropriate for given
    /// <see cref="Node"/>.
    /// </summary>
    public interface IRenderPool
    {
        /// <summary>
        /// The node type this pool supplies renderers for.
        /// </summary>
        Type NodeType { get; }
        INodeRenderer GetRenderer(Node node);
    }
}
