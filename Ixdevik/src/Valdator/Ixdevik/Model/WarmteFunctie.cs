/*
 * Four heat functions numbered 0 to 3, with NietGespecifieerd as the default on the shared Global_
 * key.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum WarmteFunctie
{
    [GlobalDescription("Global_NietGespecifieerd")]
    NietGespecifieerd = 0,
    [GlobalDescription("WarmteFunctie_Verwarmend")]
    Verwarmend = 1,
    [GlobalDescription("WarmteFunctie_Koelend")]
    Koelend = 2,
    /// <summary>
    /// The value 3 equals Verwarmend plus Koelend, 1 + 2, although the enum carries no Flags
    /// attribute.
    /// </summary>
    [GlobalDescription("WarmteFunctie_VerwarmendKoelend")]
    VerwarmendKoelend = 3,
}
