/*
 * Automatisch at 0 and Nee at 2, each with a shared Global_ description key.
 */
using System.ComponentModel;
using Valdator.Globalization;
namespace Valdator.Ixdevik.Model;


[TypeConverter(typeof(GlobalEnumConverter))]
public enum AutomatischNee
{
    [GlobalDescription("Global_Automatisch")]
    Automatisch = 0,
    /// <summary>
    /// Nee is 2, so the integer 1 is no member here, and Enum.IsDefined(typeof(AutomatischNee), 1)
    /// returns false.
    /// </summary>
    [GlobalDescription("Global_Nee")]
    Nee = 2
}
