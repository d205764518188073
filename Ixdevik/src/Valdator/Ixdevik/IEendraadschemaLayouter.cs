/*
 * Computes page-break data for the tree under a root node, as manual sections or float positions,
 * for screen or printer.
 */
using Valdator.Math;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Rendering;
using System.Collections.Generic;
using Valdator.Drawing;

namespace Valdator.Ixdevik;

public interface IEendraadschemaLayouter
{
	IEnumerable<EendraadschemaSection> GetManualPageBreakSections(Node rootNode, IGraphics g, bool printer);

	IEnumerable<float> GetPossiblePageBreaks(Node rootNode, IGraphics g, bool printer);
}
