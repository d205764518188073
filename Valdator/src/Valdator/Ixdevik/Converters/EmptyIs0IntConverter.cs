/*
 * The integer counterpart of the decimal converter: blank or whitespace-only text becomes 0 and 0
 * is written as empty text. Anything else goes through Int32Converter unchanged.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Int32Converter = System.ComponentModel.Int32Converter;

namespace Valdator.Ixdevik.Converters
{
    public class EmptyIs0IntConverter : Int32Converter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string s && String.IsNullOrWhiteSpace(s))
            {
                return 0;
            }

            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Returns an empty string for any destinationType, so a zero round-trips as "" and
            // then back to 0 through ConvertFrom.
            if (value is int i && i == 0)
            {
                return string.Empty;
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
