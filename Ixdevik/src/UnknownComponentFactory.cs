/*
 * Turns any node into an UnknownComponent recording the node's runtime class name, and never
 * returns null.
 */
using Valdator.Ixdevik.Export.EasyPanel;
using Valdator.Ixdevik.Model;

internal sealed class UnknownComponentFactory : ExportComponentFactory
{
	public override BaseComponent? CreateComponent(Node node)
	{
		return new UnknownComponent{ ComponentType = node.GetType().Name };
	}
}
