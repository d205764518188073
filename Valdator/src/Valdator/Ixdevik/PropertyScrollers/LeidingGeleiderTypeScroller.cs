/*
 * Scrolls the GeleiderType string of a Leiding through five fixed names, wrapping from the last to
 * the first.
 */
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyScrollers;

class LeidingGeleiderTypeScroller : ListScroller<Leiding, string?>
{
    public LeidingGeleiderTypeScroller(Leiding leiding) : base(leiding, n => n.GeleiderType, (n, v) => n.GeleiderType = v, ["GG-R", "VB", "VO-YMVK", "XLPE", "YMVK"], "Geleidertype")
    {
    }
}
