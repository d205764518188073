/*
 * Cycles a Contactdoos's Kinderbescherming between Ja and Nee through the generic list scroller,
 * labelled with a loaded resource string.
 */
using Valdator.Ixdevik.Model;

internal sealed class ChildProtectionEditor : ListPropertyScroller<Contactdoos, JaNee>
{
    public ChildProtectionEditor(Contactdoos contactdoos)
        : base(contactdoos, static (a) => a.Kinderbescherming, static (a, b) => a.Kinderbescherming = b, new JaNee[] { JaNee.Ja, JaNee.Nee },
            ResourceStringLoader.GetString(12633531))
    {
    }
}
