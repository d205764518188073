/*
 * Cycles a Contactdoos's Nulgeleider between Ja and Nee through the generic list scroller,
 * labelled with a loaded resource string.
 */
using Valdator.Ixdevik.Model;

internal sealed class NeutralConductorEditor : ListPropertyScroller<Contactdoos, JaNee>
{
    public NeutralConductorEditor(Contactdoos contactdoos)
        : base(contactdoos, static (a) => a.Nulgeleider, static (a, b) => a.Nulgeleider = b, new JaNee[] { JaNee.Ja, JaNee.Nee },
            ResourceStringLoader.GetString(12633446))
    {
    }
}
