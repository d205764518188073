/*
 * Three lock kinds numbered 0 to 2, with Codeslot as the zero default.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum SlotType
{
    [GlobalDescription("SlotType_Codeslot")]
    Codeslot = 0,
    [GlobalDescription("SlotType_Inschakelslot")]
    Inschakelslot = 1,
    [GlobalDescription("SlotType_Tijdslot")]
    Tijdslot = 2,
}
