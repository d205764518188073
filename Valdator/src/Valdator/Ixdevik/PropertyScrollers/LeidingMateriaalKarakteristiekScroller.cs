/*
 * Scrolls the MateriaalKarakteristiek of a Leiding through
 * LeidingkarakteristiekenStandardValues.ScrollerValues, copied into the scroller's own list when
 * it is built, wrapping at either end.
 */
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Model.StandardValues;

namespace Valdator.Ixdevik.PropertyScrollers;

class LeidingMateriaalKarakteristiekScroller : ListScroller<Leiding, string?>
{
    public LeidingMateriaalKarakteristiekScroller(Leiding leiding) : base(leiding, n => n.MateriaalKarakteristiek, (n, v) => n.MateriaalKarakteristiek = v, LeidingkarakteristiekenStandardValues.ScrollerValues, "Materiaal/Karakteristiek")
    {
    }
}
