/*
 * Exposes a Leiding's InBuis through ListPropertyScroller, limited to JaNee.Ja and JaNee.Nee, with
 * a label string.
 */
using Valdator;
using Valdator.Ixdevik.Model;

internal sealed class InDuctProperty : ListPropertyScroller<Leiding, JaNee>
{
    public InDuctProperty(Leiding leiding)
        :base(leiding, a => a.InBuis, (a, b) => a.InBuis = b, new[] { JaNee.Ja, JaNee.Nee }, ResourceStringLoader.GetString(12633199))
    { }
}
