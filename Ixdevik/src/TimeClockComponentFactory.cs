using Valdator.Ixdevik.Export.EasyPanel;
using Valdator.Ixdevik.Model;

/// <summary>
///		Represents the class capable of exporting various <see cref="TimeClock"/> components.
/// </summary>
internal sealed class TimeClockComponentFactory : ExportComponentFactory
{
	/// <inheritdoc />
	public override BaseComponent? CreateComponent(Node node)
	{
		// Only relays of the time-switch type become time clocks; every other node yields null so
		// that another factory can be tried.
		if (node is not Relais relay || relay.Type != RelaisType.Tijdschakelaar)
		{
			return null;
		}

		return new TimeClock();
	}
}
