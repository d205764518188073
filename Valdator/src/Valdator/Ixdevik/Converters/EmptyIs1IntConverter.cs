/*
 * Reads blank or whitespace-only text as 1 instead of letting the parse fail. Non-blank input and
 * every ConvertTo call use Int32Converter unchanged.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace Valdator.Ixdevik.Converters
{
    public class EmptyIs1IntConverter : Int32Converter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string s && String.IsNullOrWhiteSpace(s))
            {
                return 1;
            }

            return base.ConvertFrom(context, culture, value);
        }
    }
}
