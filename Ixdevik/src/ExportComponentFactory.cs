using Valdator.Ixdevik.Export.EasyPanel;
using Valdator.Ixdevik.Model;

/// <summary>
/// Creates the export component for a node.
/// </summary>
internal abstract class ExportComponentFactory
{
	/// <summary>
	/// Each derived factory maps a node to the component written by the export.
	/// </summary>
	public abstract BaseComponent CreateComponent(Node node);

	protected ExportComponentFactory() { }
}
