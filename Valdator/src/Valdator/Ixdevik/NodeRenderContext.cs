/*
 * Where a node is drawn: Eendraadschema or Grondplan, their toolboxes, or a category icon.
 */
namespace Valdator.Ixdevik
{
    public enum NodeRenderContext
    {
        Eendraadschema,
        EendraadschemaToolboxNode,
        EendraadschemaToolboxCategoryIcon,
        Grondplan,
        GrondplanToolboxNode
    }
}
