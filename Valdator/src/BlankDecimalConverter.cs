/// <summary>
/// Treats blank or whitespace-only strings as decimal zero with one decimal place, and writes any
/// zero decimal back as an empty string; decimal equality ignores scale, so 0, 0.0 and 0.00 all
/// come back blank. All other values go through the normal DecimalConverter.
/// </summary>
internal sealed class BlankDecimalConverter : System.ComponentModel.DecimalConverter {
    public BlankDecimalConverter() {
    }
    public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value) {
        string text = value as string;
        if (text != null && string.IsNullOrWhiteSpace(text)) {
            return new decimal(0, 0, 0, false, 1);
        }
        return base.ConvertFrom(context, culture, value);
    }
    public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, System.Type destinationType) {
        if (value is decimal number) {
            if (number == new decimal(0, 0, 0, false, 1)) {
                return string.Empty;
            }
        }
        return base.ConvertTo(context, culture, value, destinationType);
    }
}
