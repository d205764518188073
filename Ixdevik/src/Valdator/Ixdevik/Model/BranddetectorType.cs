/*
 * Seven detector kinds with NietGespecifieerd at zero. That member reuses the shared
 * Global_NietGespecifieerd key, while the other six use "BranddetectorType_" keys.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum BranddetectorType
{
    [GlobalDescription("Global_NietGespecifieerd")]
    NietGespecifieerd = 0,
    [GlobalDescription("BranddetectorType_Rookdetector")]
    Rookdetector = 1,
    [GlobalDescription("BranddetectorType_Vlamdetector")]
    Vlamdetector = 2,
    [GlobalDescription("BranddetectorType_Warmtedetector")]
    Warmtedetector = 3,
    [GlobalDescription("BranddetectorType_Gasdetector")]
    Gasdetector = 4,
    [GlobalDescription("BranddetectorType_Straaldetector")]
    Straaldetector = 5,
    /// <summary>
    /// Manueel at 6 is the highest value; casting any larger integer gives a value no member names.
    /// </summary>
    [GlobalDescription("BranddetectorType_Manueel")]
    Manueel = 6

}
