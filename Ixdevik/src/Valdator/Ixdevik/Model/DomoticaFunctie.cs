/*
 * Input and Output, with NietGespecifieerd at zero. IDomotica exposes this type through its
 * DomoticaFunctie property.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum DomoticaFunctie
{
    [GlobalDescription("Global_NietGespecifieerd")]
    NietGespecifieerd = 0,
    [GlobalDescription("DomoticaFunctie_Input")]
    Input = 1,
    [GlobalDescription("DomoticaFunctie_Output")]
    Output = 2
}
