/*
 * Two placements, Gecentreerd as the zero default and Opgevuld at 1, both with Global_ keys.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum FiguurPlaatsing
{
    [GlobalDescription("Global_Gecentreerd")]
    Gecentreerd = 0,
    [GlobalDescription("Global_Opgevuld")]
    Opgevuld = 1,
}
