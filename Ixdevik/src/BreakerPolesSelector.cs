/*
 * Lets the user step the pole count of an AutomatischeSchakelaar through five fixed Polen values,
 * read and written through AantalPolen, under the label "Aantal polen".
 */
using Valdator.Drawing;
using Valdator.Ixdevik.Model;

internal sealed class BreakerPolesSelector(AutomatischeSchakelaar node) : ListPropertyScroller<AutomatischeSchakelaar, Polen>(
    node,
    node => node.AantalPolen,
    (node, value) => node.AantalPolen = value,
    [Polen.NietGespecifieerd, Polen.Enkelpolig, Polen.Dubbelpolig, Polen.Driepolig, Polen.Vierpolig],
    "Aantal polen")
{
}
