/*
 * Three display styles numbered 0 to 2, with Tekst as the default using the shared Global_Tekst
 * key.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum GeleidersAanduiding
{
    [GlobalDescription("Global_Tekst")]
    Tekst = 0,
    [GlobalDescription("GeleidersAanduiding_Lijnen")]
    Lijnen = 1,
    [GlobalDescription("GeleidersAanduiding_LijnMetCijfer")]
    LijnMetCijfer = 2
}
