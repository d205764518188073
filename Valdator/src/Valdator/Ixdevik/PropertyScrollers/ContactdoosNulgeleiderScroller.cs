/*
 * Lets the Nulgeleider value of a Contactdoos be scrolled between Ja and Nee, wrapping around.
 */
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyScrollers;

class ContactdoosNulgeleiderScroller : ListScroller<Contactdoos, JaNee>
{
    public ContactdoosNulgeleiderScroller(Contactdoos contactdoos) : base(contactdoos, n => n.Nulgeleider, (n, v) => n.Nulgeleider = v, [JaNee.Ja, JaNee.Nee], "Nulgeleider")
    {
    }
}
