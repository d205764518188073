/*
 * Five kinds numbered 0 to 4, with NietGespecifieerd at zero on the shared Global_ key and the
 * others on "KetelType_" keys.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum KetelType
{
    [GlobalDescription("Global_NietGespecifieerd")]
    NietGespecifieerd = 0,
    [GlobalDescription("KetelType_KetelMetBoiler")]
    KetelMetBoiler = 1,
    [GlobalDescription("KetelType_KetelMetTapspiraal")]
    KetelMetTapspiraal = 2,
    [GlobalDescription("KetelType_Warmtewisselaar")]
    Warmtewisselaar = 3,
    [GlobalDescription("KetelType_Warmtekrachtkoppeling")]
    Warmtekrachtkoppeling = 4
}
