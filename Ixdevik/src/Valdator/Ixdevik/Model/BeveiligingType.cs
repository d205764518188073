/*
 * Two members, Thermisch at 0 and Elektromagnetisch at 1. Each has a "BeveiligingType_"-prefixed
 * description key.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum BeveiligingType
{
    [GlobalDescription("BeveiligingType_Thermisch")]
    Thermisch = 0,
    [GlobalDescription("BeveiligingType_Elektromagnetisch")]
    Elektromagnetisch = 1
}
