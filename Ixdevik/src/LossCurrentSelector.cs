/*
 * A scroller over AutomatischeSchakelaar.VerliesStroomsterkte with fixed steps 0, 10, 30, 100 and
 * 300. The breaker renderer treats only values above 0 as a loss current.
 */
using Valdator.Ixdevik.Model;

internal sealed class LossCurrentSelector : ListPropertyScroller<AutomatischeSchakelaar, int>
{
	public LossCurrentSelector(AutomatischeSchakelaar model)
    : base(
        model,
        x => x.VerliesStroomsterkte,
        (x, v) => x.VerliesStroomsterkte = v,
        [0, 10, 30, 100, 300],
        ResourceStringLoader.GetString(12634697))
{
}

}
