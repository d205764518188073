/*
 * Two detector kinds, Glasbreuk as the zero default and Mechanisch at 1, with type-prefixed keys.
 */
using System.ComponentModel;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model;

[TypeConverter(typeof(GlobalEnumConverter))]
public enum TrillingsdetectorType
{
    [GlobalDescription("TrillingsdetectorType_Glasbreuk")]
    Glasbreuk = 0,
    [GlobalDescription("TrillingsdetectorType_Mechanisch")]
    Mechanisch = 1
}
