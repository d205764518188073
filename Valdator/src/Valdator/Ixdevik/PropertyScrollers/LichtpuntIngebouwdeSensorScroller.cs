/*
 * Toggles the IngebouwdeSensor of a Lichtpunt between Geen and Infrarood; with two entries and
 * wrapping, next and previous give the same value.
 */
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyScrollers;

class LichtpuntIngebouwdeSensorScroller : ListScroller<Lichtpunt, IngebouwdeSensorType>
{
    public LichtpuntIngebouwdeSensorScroller(Lichtpunt lichtpunt) : base(lichtpunt, n => n.IngebouwdeSensor, (n, v) => n.IngebouwdeSensor = v, [IngebouwdeSensorType.Geen, IngebouwdeSensorType.Infrarood], "Ingebouwde sensor")
    {
    }
}
