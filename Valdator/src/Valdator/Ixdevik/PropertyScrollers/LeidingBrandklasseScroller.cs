/*
 * Scrolls the Brandklasse of a Leiding through null and two strings, with null as a selectable
 * entry.
 */
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyScrollers;

class LeidingBrandklasseScroller : ListScroller<Leiding, string?>
{
    public LeidingBrandklasseScroller(Leiding leiding) : base(leiding, n => n.Brandklasse, (n, v) => n.Brandklasse = v, [null, "wh", "wgoem"], "Brandklasse")
    {
    }
}
