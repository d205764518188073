/*
 * Supplies a property-editing dropdown of seven fixed strings, taken from the resource string
 * table, with an empty entry at the top. The static fields expose the same seven strings to other
 * code.
 */
using System.ComponentModel;
using Valdator.Ixdevik;

internal sealed class ChoiceConverter : StringConverter
{
    public static readonly string ChoiceOne;

    public static readonly string ChoiceTwo;

    public static readonly string ChoiceThree;

    public static readonly string ChoiceFour;

    public static readonly string ChoiceFive;

    public static readonly string ChoiceSix;

    public static readonly string ChoiceSeven;

    /// <summary>
    /// Runs once, when the type is first used, and reads the same resource ids that
    /// GetStandardValues reads.
    /// </summary>
    static ChoiceConverter()
    {
        ChoiceOne = (ResourceStrings.GetString(-1795012472));
        ChoiceTwo = (ResourceStrings.GetString(-1795012450));
        ChoiceThree = (ResourceStrings.GetString(-1795012445));
        ChoiceFour = (ResourceStrings.GetString(-1795012440));
        ChoiceFive = (ResourceStrings.GetString(-1795012418));
        ChoiceSix = (ResourceStrings.GetString(-1795012284));
        ChoiceSeven = (ResourceStrings.GetString(-1795012278));
    }

    public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
    {
        return true;
    }

    public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
    {
        // False lets the user type any value, not only the listed ones.
        return false;
    }

    public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
    {
        // The first entry is null, so a blank choice appears at the top. The strings are fetched
        // again on every call rather than read from the static fields.
        return new TypeConverter.StandardValuesCollection(new string[]
        {
            null,
            ResourceStrings.GetString(-1795012472),
            ResourceStrings.GetString(-1795012450),
            ResourceStrings.GetString(-1795012445),
            ResourceStrings.GetString(-1795012440),
            ResourceStrings.GetString(-1795012418),
            ResourceStrings.GetString(-1795012284),
            ResourceStrings.GetString(-1795012278)
        });
    }
}
