using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

/// <summary>
/// Soms willen we ints lege strings laten zijn. In dat geval wordt gewoon 0 als standaardwaarde gebruikt.
/// </summary>
internal sealed class BlankAsZeroInt32Converter : Int32Converter
{
    /// <summary>
    /// Blank or whitespace-only text becomes 0 instead of failing to parse; other input, including
    /// null, goes to Int32Converter.
    /// </summary>
    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
    {
        if (value is string s && string.IsNullOrWhiteSpace(s))
        {
            return 0;
        }

        return base.ConvertFrom(context, culture, value);
    }

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value
        , [NotNull] Type destinationType)
    {
        // 0 converts back to an empty string, so 0 and blank are shown the same.
        if (value is int i && i == 0)
        {
            return string.Empty;
        }

        return base.ConvertTo(context, culture, value, destinationType);
    }
}
