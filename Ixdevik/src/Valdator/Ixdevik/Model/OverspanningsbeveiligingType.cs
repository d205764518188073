/*
 * Two members, Vonkbrug as the zero default and Bliksembeveiliging at 1, both with
 * "OverspanningsbeveiligingType_" keys.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum OverspanningsbeveiligingType
{
    [GlobalDescription("OverspanningsbeveiligingType_Vonkbrug")]
    Vonkbrug = 0,
    [GlobalDescription("OverspanningsbeveiligingType_Bliksembeveiliging")]
    Bliksembeveiliging = 1
}
