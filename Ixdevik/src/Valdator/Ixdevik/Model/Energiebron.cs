/*
 * Six energy sources numbered 0 to 5. Five take "Energiebron_"-prefixed keys, and here
 * NietGespecifieerd has its own Energiebron_ key instead of the shared Global_ one.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum Energiebron
{
    [GlobalDescription("Energiebron_NietGespecifieerd")]
    NietGespecifieerd = 0,
    [GlobalDescription("Energiebron_VasteBrandstof")]
    VasteBrandstof = 1,
    [GlobalDescription("Energiebron_VloeibareBrandstof")]
    VloeibareBrandstof = 2,
    [GlobalDescription("Energiebron_GasAtmosferisch")]
    GasAtmosferisch = 3,
    [GlobalDescription("Energiebron_GasVentilator")]
    GasVentilator = 4,
    /// <summary>
    /// Elektriciteit uses the shared Global_Elektriciteit key rather than an Energiebron_ key.
    /// </summary>
    [GlobalDescription("Global_Elektriciteit")]
    Elektriciteit = 5
}
