/*
 * Two members with "HaaksEvenwijdig_" keys: Haaks at 0 and Evenwijdig at 1.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum HaaksEvenwijdig
{
    /// <summary>
    /// PlaatsingOpLeiding numbers these same names 2 and 1, so an integer cast between the two
    /// enums does not keep the name.
    /// </summary>
    [GlobalDescription("HaaksEvenwijdig_Haaks")]
    Haaks = 0,
    [GlobalDescription("HaaksEvenwijdig_Evenwijdig")]
    Evenwijdig = 1

}
