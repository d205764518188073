/*
 * Automatisch at 0, Evenwijdig at 1 and Haaks at 2, all with shared Global_ keys.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum PlaatsingOpLeiding
{
    /// <summary>
    /// Automatisch is zero, so an unset PlaatsingOpLeiding reads as Automatisch.
    /// </summary>
    [GlobalDescription("Global_Automatisch")]
    Automatisch = 0,
    [GlobalDescription("Global_Evenwijdig")]
    Evenwijdig = 1,
    [GlobalDescription("Global_Haaks")]
    Haaks = 2
}
