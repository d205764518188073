using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

/// <summary>
/// Soms willen we decimals lege strings laten zijn. In dat geval wordt gewoon 0 als standaardwaarde gebruikt.
/// </summary>
internal sealed class BlankAsZeroDecimalConverter : DecimalConverter
{
    /// <summary>
    /// Blank or whitespace-only text becomes 0 instead of failing to parse; any other input,
    /// including null, goes to DecimalConverter.
    /// </summary>
    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
    {
        if (value is string s && string.IsNullOrWhiteSpace(s))
        {
            return 0.0m;
        }

        return base.ConvertFrom(context, culture, value);
    }

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value
        , [NotNull] Type destinationType)
    {
        // The reverse rule: 0 is shown as an empty string, so a stored 0 and a blank entry look
        // the same.
        if (value is decimal d && d == 0.0m)
        {
            return string.Empty;
        }

        return base.ConvertTo(context, culture, value, destinationType);
    }
}
