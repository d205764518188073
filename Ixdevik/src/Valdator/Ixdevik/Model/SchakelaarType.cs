/*
 * Five switch kinds numbered 0 to 4, with Gewoon as the default. Every key comes from the shared
 * Global_ set.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum SchakelaarType
{
    [GlobalDescription("Global_Gewoon")]
    Gewoon = 0,
    [GlobalDescription("Global_Wissel")]
    Wissel = 1,
    [GlobalDescription("Global_Kruis")]
    Kruis = 2,
    [GlobalDescription("Global_DubbeleAansteking")]
    DubbeleAansteking = 3,
    /// <summary>
    /// DubbeleWissel, at 4, is the highest defined value.
    /// </summary>
    [GlobalDescription("Global_DubbeleWissel")]
    DubbeleWissel = 4
}
