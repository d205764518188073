/*
 * Exports any node as an UnknownComponent whose ComponentType is the node's runtime class name,
 * without its namespace.
 */
using Valdator.Ixdevik.Export.EasyPanel;
using Valdator.Ixdevik.Model;

internal sealed class UnknownComponentFactory : ExportComponentFactory
{
    public UnknownComponentFactory()
    {
    }

    public override BaseComponent CreateComponent(Node node)
    {
        return new UnknownComponent { ComponentType = node.GetType().Name };
    }
}
