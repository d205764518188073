/*
 * Lets the Kinderbescherming value of a Contactdoos be scrolled between Ja and Nee, wrapping at
 * either end.
 */
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyScrollers;

class ContactdoosKinderbeschermingScroller : ListScroller<Contactdoos, JaNee>
{
    public ContactdoosKinderbeschermingScroller(Contactdoos contactdoos) : base(contactdoos, n => n.Kinderbescherming, (n, v) => n.Kinderbescherming = v, [JaNee.Ja, JaNee.Nee], "Kinderbescherming")
    {
    }
}
