/*
 * Geen as the zero default and Kruis at 1, both on shared Global_ keys.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum VullingType
{
    [GlobalDescription("Global_Geen")]
    Geen = 0,
    [GlobalDescription("Global_Kruis")]
    Kruis = 1
}
