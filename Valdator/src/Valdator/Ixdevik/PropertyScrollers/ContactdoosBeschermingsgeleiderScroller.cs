/*
 * Lets the Beschermingsgeleider value of a Contactdoos be scrolled between Ja and Nee, wrapping at
 * either end.
 */
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyScrollers;

class ContactdoosBeschermingsgeleiderScroller : ListScroller<Contactdoos, JaNee>
{
    public ContactdoosBeschermingsgeleiderScroller(Contactdoos contactdoos) : base(contactdoos, n => n.Beschermingsgeleider, (n, v) => n.Beschermingsgeleider = v, [JaNee.Ja, JaNee.Nee], "Beschermingsgeleider")
    {
    }
}
