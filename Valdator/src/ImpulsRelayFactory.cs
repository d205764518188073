/*
 * Builds an ImpulsRelay export component only for Impulsschakelaar relays; any other node yields
 * null.
 */
using Valdator.Ixdevik.Export.EasyPanel;

internal sealed class ImpulsRelayFactory : ExportComponentFactory
{
	public override BaseComponent? CreateComponent(Valdator.Ixdevik.Model.Node node)
	{
		if ( node is not Valdator.Ixdevik.Model.Relais relay || relay.Type != Valdator.Ixdevik.Model.RelaisType.Impulsschakelaar )
			return null;

		return new ImpulsRelay();
	}
}
