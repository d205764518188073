/*
 * Lays out every tree under the given root nodes in one call, using a name margin and a shared
 * layouter context.
 */
using Valdator.GeometryService;
using Valdator.Math;
using Valdator.Ixdevik.Geometry;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Rendering;
using System.Collections.Generic;

namespace Valdator.Ixdevik;

public interface ILayouter
{
	void BuildLayout(IEnumerable<Node> rootNodes, float marginForNameKring, LayouterContext context);
}
