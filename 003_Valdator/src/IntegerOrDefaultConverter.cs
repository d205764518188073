using System;
using System.ComponentModel;
using System.Globalization;

/// <summary>
/// Converts the text typed in the property grid to a whole number. Blank or unreadable text gives
/// the property's default value (its DefaultValueAttribute, else 0) instead of an error.
/// </summary>
internal sealed class IntegerOrDefaultConverter : Int32Converter
{
	public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
	{
		if (value is string s && !int.TryParse(s.Trim(), NumberStyles.Integer, culture ?? CultureInfo.CurrentCulture, out _))
		{
			var defaultValue = context?.PropertyDescriptor?.Attributes[typeof(DefaultValueAttribute)] as DefaultValueAttribute;
			return defaultValue?.Value is int i ? i : 0;
		}

		return base.ConvertFrom(context, culture, value);
	}
}
