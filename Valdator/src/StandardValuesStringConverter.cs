/*
 * Type converter that offers a fixed list of MIME types, plus a null entry, for a string property.
 * The list is not exclusive, so other text is still accepted.
 */
using System.ComponentModel;

internal sealed class StandardValuesStringConverter : StringConverter
{
    public override bool GetStandardValuesSupported(ITypeDescriptorContext? context)
    {
        return true;
    }

    public override StandardValuesCollection? GetStandardValues(ITypeDescriptorContext? context)
    {
        return new StandardValuesCollection(new string?[] { null, "application/octet-stream", "image/gif", "image/jpeg", "image/png" });
    }
}
