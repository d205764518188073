/*
 * Integer converter that turns a null-or-whitespace string into 1 instead of failing; "7" still
 * gives 7 through the base converter, as do non-string values.
 */
using System.ComponentModel;

namespace Valdator.Ixdevik.Converters
{
    public class EmptyIs1IntConverter : Int32Converter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            var strValue = value as string;
            if (strValue != null)
            {
                if (string.IsNullOrWhiteSpace(strValue))
                {
                    return 1;
                }
            }

            return base.ConvertFrom(context, culture, value);
        }
    }
}
