/*
 * Lets the InBuis value of a Leiding be scrolled between Ja and Nee, wrapping.
 */
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyScrollers;

class LeidingInBuisScroller : ListScroller<Leiding, JaNee>
{
    public LeidingInBuisScroller(Leiding leiding) : base(leiding, n => n.InBuis, (n, v) => n.InBuis = v, [JaNee.Ja, JaNee.Nee], "InBuis")
    {
    }
}
