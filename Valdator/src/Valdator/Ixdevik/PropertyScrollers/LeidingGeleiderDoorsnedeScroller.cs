/*
 * Scrolls the GeleiderDoorsnede text of a Leiding through six fixed strings, matched by exact
 * string equality and wrapping at either end.
 */
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyScrollers;

class LeidingGeleiderDoorsnedeScroller : ListScroller<Leiding, string?>
{
    public LeidingGeleiderDoorsnedeScroller(Leiding leiding) : base(leiding, n => n.GeleiderDoorsnede, (n, v) => n.GeleiderDoorsnede = v, ["1", "1,5", "2,5", "4", "4 mm²", "5-1000mm³"], "Geleiderdoorsnede")
    {
    }
}
