/*
 * A string converter that offers a dropdown of preset text values in a property editor. Users may
 * still type other text.
 */
using System.ComponentModel;

/// <summary>
/// Offers a fixed, non-exclusive list of text values.
/// </summary>
internal sealed class StandardValuesConverter : StringConverter
{
    public StandardValuesConverter()
    {
    }

    public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
    {
        // Returning true makes the editor show the list from GetStandardValues.
        return true;
    }

    public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
    {
        // False means the list is only a set of suggestions, and any other string is still
        // accepted.
        return false;
    }

    public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
    {
        // A new collection is built on each call, with null as the first entry so that the value
        // can be left empty.
        return new StandardValuesCollection(new string[]
        {
            null,
            ResourceStrings.GetString(-1795012596),
            ResourceStrings.GetString(-1795012591),
            ResourceStrings.GetString(-1795012570),
            ResourceStrings.GetString(-1795012565),
            ResourceStrings.GetString(-1795012545),
            ResourceStrings.GetString(-1795012411),
            ResourceStrings.GetString(-1795012407),
            ResourceStrings.GetString(-1795012385),
            ResourceStrings.GetString(-1795012380),
            ResourceStrings.GetString(-1795012375),
            ResourceStrings.GetString(-1795012354),
            ResourceStrings.GetString(-1795012477)
        });
    }
}
