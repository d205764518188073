/*
 * Three symbol choices, with Geen as the zero default and AC and DC at 1 and 2.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum DomoticaModuleSymbool
{
    [GlobalDescription("DomoticaModuleSymbool_Geen")]
    Geen = 0,
    [GlobalDescription("DomoticaModuleSymbool_AC")]
    AC = 1,
    [GlobalDescription("DomoticaModuleSymbool_DC")]
    DC = 2
}
