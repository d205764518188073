/*
 * Six text placements numbered 0 to 5, with Automatisch as the zero default. The four sides reuse
 * shared Global_ keys.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum GrondplanNodeTekstPlaatsing
{
    [GlobalDescription("GrondplanNodeTekstPlaatsing_Automatisch")]
    Automatisch = 0,
    [GlobalDescription("Global_Onder")]
    Onder = 1,
    [GlobalDescription("Global_Rechts")]
    Rechts = 2,
    [GlobalDescription("Global_Boven")]
    Boven = 3,
    [GlobalDescription("Global_Links")]
    Links = 4,
    /// <summary>
    /// Verbergen is the highest value, 5, and has its own "GrondplanNodeTekstPlaatsing_" key.
    /// </summary>
    [GlobalDescription("GrondplanNodeTekstPlaatsing_Verbergen")]
    Verbergen = 5
}
