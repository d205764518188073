/*
 * Geen as the zero default and Infrarood at 1, with one shared and one type-prefixed key.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum IngebouwdeSensorType
{
    [GlobalDescription("Global_Geen")]
    Geen = 0,
    [GlobalDescription("IngebouwdeSensorType_Infrarood")]
    Infrarood = 1
}
