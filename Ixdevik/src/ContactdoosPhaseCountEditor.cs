/*
 * Lets a Contactdoos's AantalFasen be chosen from four values, NietGespecifieerd first, through
 * the list scroller base, with a resource string.
 */
using System.Text;

using Valdator.Ixdevik.Model;

internal sealed class ContactdoosPhaseCountEditor : ListPropertyScroller<Contactdoos, AantalFasen>
{
	public ContactdoosPhaseCountEditor(Contactdoos contactdoos)
		: base
		(
			contactdoos,
			static node => node.AantalFasen,
			static (node, value) => node.AantalFasen = value,
			[AantalFasen.NietGespecifieerd, AantalFasen.Een, AantalFasen.Twee, AantalFasen.Drie],
			ResourceStringLoader.GetString(12633572)
		)
	{ }
}
