/*
 * Steps a Leiding's GeleiderDoorsnede through the choices 1.5 to 16, which are kept as strings,
 * under a label giving the unit as mm².
 */
using Valdator.Ixdevik.Model;

internal sealed class ConductorCrossSectionEditor : ListPropertyScroller<Leiding, string>
{
    public ConductorCrossSectionEditor(Leiding leiding)
        : base(leiding, static (a) => a.GeleiderDoorsnede, static (a, b) => a.GeleiderDoorsnede = b, new string[] { "1.5" , "2.5" , "4" , "6", "10", "16"}, "Doorsnede, in mm²")
    {
    }
}
