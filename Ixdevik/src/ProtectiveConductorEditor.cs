/*
 * Edits a Contactdoos's Beschermingsgeleider by choosing between JaNee.Ja and JaNee.Nee through a
 * list scroller.
 */
using Valdator.Ixdevik.Model;

internal sealed class ProtectiveConductorEditor : ListPropertyScroller<Contactdoos, JaNee>
{
    public ProtectiveConductorEditor(Contactdoos node) : base(node, m => m.Beschermingsgeleider, (m, value) => m.Beschermingsgeleider = value, [JaNee.Ja, JaNee.Nee], ResourceStringLoader.GetString(12633553)) { }
}
