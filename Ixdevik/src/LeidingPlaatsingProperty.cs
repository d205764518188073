/*
 * Supplies the base class with a getter and setter lambda for a Leiding's Plaatsing and a fixed
 * ordered list of five LeidingPlaatsing values.
 */
using Valdator.Ixdevik.Model;

internal sealed class LeidingPlaatsingProperty : ListPropertyScroller<Leiding, LeidingPlaatsing>
{
	public LeidingPlaatsingProperty(Leiding leiding)
		: base(
			leiding,
			l => l.Plaatsing,
			(l, p) => l.Plaatsing = p,
			new[]
			{
				LeidingPlaatsing.NietGespecifieerd,
				LeidingPlaatsing.InWand,
				LeidingPlaatsing.OpWand,
				LeidingPlaatsing.Ondergronds,
				LeidingPlaatsing.Luchtleiding,
			},
			ResourceStringLoader.GetString(12633108))
	{
	}
}
