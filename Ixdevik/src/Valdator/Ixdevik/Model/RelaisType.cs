/*
 * Seven relay kinds numbered 0 to 6. NietGespecifieerd at zero uses the shared Global_ key and the
 * rest use "RelaisType_" keys.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum RelaisType
{
    [GlobalDescription("Global_NietGespecifieerd")]
    NietGespecifieerd = 0,
    [GlobalDescription("RelaisType_Minuterie")]
    Minuterie = 1,
    [GlobalDescription("RelaisType_Tijdschakelaar")]
    Tijdschakelaar = 2,
    [GlobalDescription("RelaisType_Impulsschakelaar")]
    Impulsschakelaar = 3,
    [GlobalDescription("RelaisType_Thermostaat")]
    Thermostaat = 4,
    [GlobalDescription("RelaisType_Dimmer")]
    Dimmer = 5,
    /// <summary>
    /// Relais is the last member, at 6, with its own "RelaisType_Relais" key.
    /// </summary>
    [GlobalDescription("RelaisType_Relais")]
    Relais = 6
}
