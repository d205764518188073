/*
 * Says where a node is drawn: in the Eendraadschema or Grondplan view, or in a toolbox of one of
 * them.
 */
using Valdator.Ixdevik.Model;
using CP = Valdator.Ixdevik.Model.CP;

namespace Valdator.Ixdevik;

public enum NodeRenderContext
{
	Eendraadschema,
	EendraadschemaToolboxNode,
	EendraadschemaToolboxCategoryIcon,
	Grondplan,
	GrondplanToolboxNode
}
