/*
 * Lets the Verklikkerlamp value of a Drukknop be scrolled between Ja and Nee, wrapping around.
 */
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyScrollers;

class DrukknopVerklikkerlampScroller : ListScroller<Drukknop, JaNee>
{
    public DrukknopVerklikkerlampScroller(Drukknop drukknop) : base(drukknop, n => n.Verklikkerlamp, (n, v) => n.Verklikkerlamp = v, [JaNee.Ja, JaNee.Nee], "Verklikkerlamp")
    {
    }
}
