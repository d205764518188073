/*
 * Declares that its strings have a fixed list of standard choices: null first, then three strings
 * loaded from resources, with the list built anew on each request.
 */
using System.ComponentModel;

internal sealed class StringChoiceConverter : StringConverter
{
    public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
    {
        return true;
    }

    public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
    {
        return new StandardValuesCollection(new string?[]
        {
            null,
            ResourceStringLoader.GetString(12649005),
            ResourceStringLoader.GetString(12649010),
            ResourceStringLoader.GetString(12649019),
        });
    }
}
