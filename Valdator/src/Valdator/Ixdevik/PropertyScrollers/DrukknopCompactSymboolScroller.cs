/*
 * Lets the CompactSymbool value of a Drukknop be scrolled between Ja and Nee, wrapping around.
 */
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyScrollers;

class DrukknopCompactSymboolScroller : ListScroller<Drukknop, JaNee>
{
    public DrukknopCompactSymboolScroller(Drukknop drukknop) : base(drukknop, n => n.CompactSymbool, (n, v) => n.CompactSymbool = v, [JaNee.Ja, JaNee.Nee], "CompactSymbool")
    {
    }
}
