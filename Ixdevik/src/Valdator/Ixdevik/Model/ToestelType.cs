/*
 * Thirteen appliance kinds numbered 0 to 12, each with its own GlobalDescription key. The
 * TypeConverter attribute routes TypeDescriptor lookups to GlobalEnumConverter.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum ToestelType
{
    /// <summary>
    /// The zero member is the default; its name and key are spelled "NietGespecifierd", which
    /// differs from the NietGespecifieerd used by the other enums.
    /// </summary>
    [GlobalDescription("Global_NietGespecifierd")]
    NietGespecifierd = 0,
    [GlobalDescription("ToestelType_Kookfornuis")]
    Kookfornuis = 1,
    [GlobalDescription("ToestelType_Microgolfoven")]
    Microgolfoven = 2,
    [GlobalDescription("ToestelType_ElektrischeOven")]
    ElektrischeOven = 3,
    [GlobalDescription("ToestelType_Wasmachine")]
    Wasmachine = 4,
    [GlobalDescription("ToestelType_Droogkast")]
    Droogkast = 5,
    [GlobalDescription("ToestelType_Vaatwasmachine")]
    Vaatwasmachine = 6,
    [GlobalDescription("ToestelType_Koelkast")]
    Koelkast = 7,
    [GlobalDescription("ToestelType_Diepvriezer")]
    Diepvriezer = 8,
    [GlobalDescription("ToestelType_Ventilator")]
    Ventilator = 9,
    [GlobalDescription("ToestelType_Stoomoven")]
    Stoomoven = 10,
    /// <summary>
    /// LaadpuntAuto and LaadpuntAuto2 are separate members, 11 and 12, each with its own
    /// description key.
    /// </summary>
    [GlobalDescription("ToestelType_LaadpuntAuto")]
    LaadpuntAuto = 11,
    [GlobalDescription("ToestelType_LaadpuntAuto2")]
    LaadpuntAuto2 = 12
}
