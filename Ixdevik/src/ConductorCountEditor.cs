/*
 * Steps a Leiding's AantalGeleiders through the fixed choices 2, 3, 4, 5 and 7, under the label
 * "Aantal geleiders".
 */
using Valdator.Ixdevik.Model;

internal sealed class ConductorCountEditor : ListPropertyScroller<Leiding, int>
{
    public ConductorCountEditor(Leiding leiding)
        : base(leiding, static (a) => a.AantalGeleiders, static (a, b) => a.AantalGeleiders = b, new int[] { 2, 3, 4, 5, 7 },
            "Aantal geleiders")
    {
    }
}
