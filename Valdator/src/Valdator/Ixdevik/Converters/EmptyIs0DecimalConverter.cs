/*
 * Reads blank or whitespace-only text as decimal zero and writes decimal zero back as empty text,
 * so a zero value shows as an empty field. All other input goes through the standard decimal
 * conversion.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace Valdator.Ixdevik.Converters
{
    public class EmptyIs0DecimalConverter : DecimalConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string s && String.IsNullOrWhiteSpace(s))
            {
                return 0.0m;
            }

            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Decimal equality ignores scale, so 0.00m also matches. The empty string is returned
            // whatever destinationType is asked for.
            if (value is decimal d && d == 0.0m)
            {
                return string.Empty;
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
