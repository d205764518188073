/*
 * Three choices numbered 0 to 2, with Nee as the default. Its key is "NoodverlichtingType_Nee",
 * not the shared Global_Nee.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum NoodverlichtingType
{
    [GlobalDescription("NoodverlichtingType_Nee")]
    Nee = 0,
    [GlobalDescription("NoodverlichtingType_Centraal")]
    Centraal = 1,
    [GlobalDescription("NoodverlichtingType_Decentraal")]
    Decentraal = 2
}
