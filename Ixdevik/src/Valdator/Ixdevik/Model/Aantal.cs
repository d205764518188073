/*
 * Two enums whose members hold their own count as the integer value. Aantal runs from
 * NietGespecifieerd at 0 to Tien at 10, and AantalFasen stops at Drie, 3. Every member names a
 * GlobalDescription key from the shared Global_ set.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

/// <summary>
/// Because of the TypeConverter attribute, TypeDescriptor.GetConverter(typeof(Aantal)) returns a
/// GlobalEnumConverter instead of the default enum converter.
/// </summary>
[TypeConverter(typeof(GlobalEnumConverter))]
public enum Aantal
{
    /// <summary>
    /// NietGespecifieerd is zero, so default(Aantal) and an unset field of this type hold it.
    /// </summary>
    [GlobalDescription("Global_NietGespecifieerd")]
    NietGespecifieerd = 0,
    [GlobalDescription("Global_Een")]
    Een = 1,
    [GlobalDescription("Global_Twee")]
    Twee = 2,
    [GlobalDescription("Global_Drie")]
    Drie = 3,
    [GlobalDescription("Global_Vier")]
    Vier = 4,
    [GlobalDescription("Global_Vijf")]
    Vijf = 5,
    [GlobalDescription("Global_Zes")]
    Zes = 6,
    [GlobalDescription("Global_Zeven")]
    Zeven = 7,
    [GlobalDescription("Global_Acht")]
    Acht = 8,
    [GlobalDescription("Global_Negen")]
    Negen = 9,
    [GlobalDescription("Global_Tien")]
    Tien = 10
}

[TypeConverter(typeof(GlobalEnumConverter))]
public enum AantalFasen
{
    [GlobalDescription("Global_NietGespecifieerd")]
    NietGespecifieerd = 0,
    [GlobalDescription("Global_Een")]
    Een = 1,
    [GlobalDescription("Global_Twee")]
    Twee = 2,
    [GlobalDescription("Global_Drie")]
    Drie = 3,
}
