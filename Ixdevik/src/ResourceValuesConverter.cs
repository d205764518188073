/*
 * Gives a property grid a list of standard string values: a null entry followed by twelve strings
 * loaded by resource id.
 */
using System.ComponentModel;

    /// <summary>
    /// The strings are fetched again, and a new collection is built, on every call.
    /// </summary>
    internal sealed class ResourceValuesConverter : StringConverter { public ResourceValuesConverter() { } public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; } public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) { return new TypeConverter.StandardValuesCollection (new string[] { null, ResourceStringLoader.GetString(12648960), ResourceStringLoader.GetString(12648983), ResourceStringLoader.GetString(12648986), ResourceStringLoader.GetString(12664289), ResourceStringLoader.GetString(12664309), ResourceStringLoader.GetString(12664315), ResourceStringLoader.GetString(12664271), ResourceStringLoader.GetString(12664277), ResourceStringLoader.GetString(12664280), ResourceStringLoader.GetString(12664239), ResourceStringLoader.GetString(12664242), ResourceStringLoader.GetString(12664249) }); } }
