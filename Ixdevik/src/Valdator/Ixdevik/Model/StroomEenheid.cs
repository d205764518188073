/*
 * Two current units, A as the zero default and mA at 1, with no GlobalDescription keys.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum StroomEenheid
{
    A = 0,
    mA = 1,
}
