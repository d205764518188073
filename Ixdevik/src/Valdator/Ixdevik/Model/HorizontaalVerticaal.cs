/*
 * Horizontaal as the zero default and Verticaal at 1, both with shared Global_ keys.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum HorizontaalVerticaal
{
    [GlobalDescription("Global_Horizontaal")]
    Horizontaal = 0,
    [GlobalDescription("Global_Verticaal")]
    Verticaal = 1
}
