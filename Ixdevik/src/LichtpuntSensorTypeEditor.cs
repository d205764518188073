/*
 * Lets a Lichtpunt's IngebouwdeSensor be chosen between Geen and Infrarood through the list
 * scroller base, with a resource string.
 */
using System.Text;

using Valdator.Ixdevik.Model;

internal sealed class LichtpuntSensorTypeEditor : ListPropertyScroller<Lichtpunt, IngebouwdeSensorType>
{
	public LichtpuntSensorTypeEditor(Lichtpunt lamp)
		: base
		(
			lamp,
			static node => node.IngebouwdeSensor,
			static (node, value) => node.IngebouwdeSensor = value,
			[IngebouwdeSensorType.Geen, IngebouwdeSensorType.Infrarood],
			ResourceStringLoader.GetString(12634091)
		)
	{ }
}
