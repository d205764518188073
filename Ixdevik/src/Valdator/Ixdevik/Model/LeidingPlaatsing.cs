/*
 * Five placements numbered 0 to 4, with NietGespecifieerd as the zero default on the shared
 * Global_ key.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum LeidingPlaatsing
{
    [GlobalDescription("Global_NietGespecifieerd")]
    NietGespecifieerd = 0,
    [GlobalDescription("LeidingPlaatsing_Ondergronds")]
    Ondergronds = 1,
    [GlobalDescription("LeidingPlaatsing_Luchtleiding")]
    Luchtleiding = 2,
    [GlobalDescription("LeidingPlaatsing_InWand")]
    InWand = 3,
    /// <summary>
    /// OpWand is last, at 4, and has a trailing comma after it.
    /// </summary>
    [GlobalDescription("LeidingPlaatsing_OpWand")]
    OpWand = 4,
}
