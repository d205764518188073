/*
 * Four sound source kinds numbered 0 to 3, with keys prefixed "GeluidsbronType_".
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum GeluidsbronType
{
    [GlobalDescription("GeluidsbronType_Bel")]
    Bel = 0,
    [GlobalDescription("GeluidsbronType_Zoemer")]
    Zoemer = 1,
    [GlobalDescription("GeluidsbronType_Hoorn")]
    Hoorn = 2,
    [GlobalDescription("GeluidsbronType_Sirene")]
    Sirene = 3
}
