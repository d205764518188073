/*
 * Edits a Schakelaar's AantalPolen by scrolling through the five listed Polen values, starting
 * from NietGespecifieerd.
 */
using Valdator.Ixdevik.Model;

internal sealed class PolesEditor : ListPropertyScroller<Schakelaar, Polen>
{
    public PolesEditor(Schakelaar node) : base(node, m => m.AantalPolen, (m, value) => m.AantalPolen = value, [Polen.NietGespecifieerd, Polen.Enkelpolig, Polen.Dubbelpolig, Polen.Driepolig, Polen.Vierpolig], ResourceStringLoader.GetString(12634831)) { }
}
