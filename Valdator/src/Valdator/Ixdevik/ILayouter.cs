/*
 * Lays out the given root nodes using a marginForNameKring value and a LayouterContext.
 */
using Valdator.Ixdevik.Model;
using System.Collections.Generic;

namespace Valdator.Ixdevik
{
    public interface ILayouter
    {
        void BuildLayout(IEnumerable<Node> rootNodes, float marginForNameKring, LayouterContext context);
    }
}
