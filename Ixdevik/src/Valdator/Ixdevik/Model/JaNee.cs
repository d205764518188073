/*
 * Nee is 0, so the default and any unset field read as Nee; Ja is 1.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum JaNee
{
    [GlobalDescription("Global_Nee")]
    Nee = 0,
    [GlobalDescription("Global_Ja")]
    Ja = 1
}
