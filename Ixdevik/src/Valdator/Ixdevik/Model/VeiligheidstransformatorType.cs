/*
 * Nee as the zero default, then Open at 1 and Gesloten at 2 on shared Global_ keys.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum VeiligheidstransformatorType
{
    [GlobalDescription("VeiligheidstransformatorType_Nee")]
    Nee = 0,
    [GlobalDescription("Global_Open")]
    Open = 1,
    [GlobalDescription("Global_Gesloten")]
    Gesloten = 2
}
