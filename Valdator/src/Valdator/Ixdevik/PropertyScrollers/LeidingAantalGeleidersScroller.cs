/*
 * Scrolls the AantalGeleiders of a Leiding through 2, 3, 4, 5 and 7, so 6 is skipped and 7 wraps
 * to 2.
 */
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyScrollers;

class LeidingAantalGeleidersScroller : ListScroller<Leiding, int>
{
    public LeidingAantalGeleidersScroller(Leiding leiding) : base(leiding, n => n.AantalGeleiders, (n, v) => n.AantalGeleiders = v, [2, 3, 4, 5, 7], "Aantal geleiders")
    {
    }
}
