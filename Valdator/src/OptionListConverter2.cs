/*
 * Supplies four fixed string choices, the first of them null, as the standard values of a string
 * property; because the list is not exclusive, other values can still be entered.
 */
using System.ComponentModel;

internal sealed class OptionListConverter2 : StringConverter
{
	public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
	{
		return true;
	}

	public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
	{
		return false;
	}

	public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
	{
		string[] values = new string[4] {
			null,
			ResourceStrings.GetString(-1795012204),
			ResourceStrings.GetString(-1795012185),
			ResourceStrings.GetString(-1795012182)
		};
		return new StandardValuesCollection(values);
	}
}
