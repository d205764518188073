/*
 * Four editing modes, with Select as the first member and so the default.
 */
namespace Valdator.Ixdevik.RenderTargets;

public enum GrondplanMode
{
    Select,
    SelectLooseNode,
    AddTwoPointElement, 
    AddGronplanNode
}
