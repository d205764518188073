/*
 * Scrolls the Plaatsing of a Leiding through five LeidingPlaatsing values, starting at
 * NietGespecifieerd and wrapping from Luchtleiding back to it.
 */
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyScrollers;

class LeidingPlaatsingScroller : ListScroller<Leiding, LeidingPlaatsing>
{
    public LeidingPlaatsingScroller(Leiding leiding) : base(leiding, n => n.Plaatsing, (n, v) => n.Plaatsing = v, [LeidingPlaatsing.NietGespecifieerd, LeidingPlaatsing.InWand, LeidingPlaatsing.OpWand, LeidingPlaatsing.Ondergronds, LeidingPlaatsing.Luchtleiding], "Plaatsing")
    {
    }
}
