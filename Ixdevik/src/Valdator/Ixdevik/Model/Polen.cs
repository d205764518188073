/*
 * NietGespecifieerd at zero, followed by four members numbered 1 to 4. Every key comes from the
 * shared Global_ set.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum Polen
{
    [GlobalDescription("Global_NietGespecifieerd")]
    NietGespecifieerd = 0,
    [GlobalDescription("Global_Enkelpolig")]
    Enkelpolig = 1,
    [GlobalDescription("Global_Dubbelpolig")]
    Dubbelpolig = 2,
    [GlobalDescription("Global_Driepolig")]
    Driepolig = 3,
    /// <summary>
    /// Vierpolig is the highest value, 4, so a cast from 5 or more names no member.
    /// </summary>
    [GlobalDescription("Global_Vierpolig")]
    Vierpolig = 4
}
