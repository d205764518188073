/*
 * Offers a property grid a fixed list of string choices: a null entry followed by seven strings
 * that are loaded by resource id into static fields once, when the type initializes.
 */
using System.ComponentModel;

    /// <summary>
    /// Returning true from GetStandardValuesSupported makes the choices appear as a drop-down list;
    /// GetStandardValuesExclusive is not overridden, so the inherited answer of false still allows
    /// typed-in text.
    /// </summary>
    internal  sealed class FixedValuesConverter : StringConverter { public FixedValuesConverter() { } public static readonly string ChoiceOne = ResourceStringLoader.GetString(12664148); public static readonly string ChoiceTwo = ResourceStringLoader.GetString(12664154); public static readonly string ChoiceThree = ResourceStringLoader.GetString(12664096); public static readonly string ChoiceFour = ResourceStringLoader.GetString(12664118); public static readonly string ChoiceFive = ResourceStringLoader.GetString(12664125); public static readonly string ChoiceSix = ResourceStringLoader.GetString(12664064); public static readonly string ChoiceSeven = ResourceStringLoader.GetString(12664085); public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; } public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) { return new TypeConverter.StandardValuesCollection(new string[] { null, ChoiceOne, ChoiceTwo, ChoiceThree, ChoiceFour, ChoiceFive, ChoiceSix, ChoiceSeven }); } }
