/*
 * A list scroller that reads and writes Leiding.MateriaalKarakteristiek, stepping through the
 * standard cable characteristic values, with a resource-loaded string passed to the base.
 */
using Valdator.Ixdevik.Model;

internal sealed class CableMaterialSelector : ListPropertyScroller<Leiding, string>
{
	public CableMaterialSelector(Leiding model)
    : base(
        model,
        p => p.MateriaalKarakteristiek,
        (p, v) => p.MateriaalKarakteristiek = v,
        Valdator.Ixdevik.Model.StandardValues.LeidingkarakteristiekenStandardValues.ScrollerValues,
        ResourceStringLoader.GetString(12633135))
{
}

}
