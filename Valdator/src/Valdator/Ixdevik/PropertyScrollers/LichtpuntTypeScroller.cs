/*
 * Scrolls the Type of a Lichtpunt through six LichtpuntType values in a fixed order, wrapping from
 * Signalisatielamp back to NietGespecifieerd.
 */
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyScrollers;

class LichtpuntTypeScroller : ListScroller<Lichtpunt, LichtpuntType>
{
    public LichtpuntTypeScroller(Lichtpunt lichtpunt) : base(lichtpunt, n => n.Type, (n, v) => n.Type = v, [LichtpuntType.NietGespecifieerd, LichtpuntType.TL, LichtpuntType.Spot, LichtpuntType.LED, LichtpuntType.LEDStrip, LichtpuntType.Signalisatielamp], "Type")
    {
    }
}
