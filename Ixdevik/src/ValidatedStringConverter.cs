/*
 * Converts property-grid strings by applying a StringLengthAttribute found on the edited property,
 * and can offer a fixed dropdown list. ConvertFrom and ConvertTo fall back to the base
 * StringConverter when the value or context is null, when there is no property descriptor, or when
 * the value is not a string. Otherwise they return the result ProcessAttribute gives for the first
 * ValidationAttribute. The constructor's list feeds the dropdown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;

/// <summary>
/// Converts a string
/// </summary>
internal class ValidatedStringConverter : System.ComponentModel.StringConverter
{
	/// <summary>
	/// Null or empty means no dropdown: GetStandardValuesSupported then compares null or 0 against
	/// 0 and gives false.
	/// </summary>
	private List<string> _allowedValues;

	public ValidatedStringConverter(List<string> allowedValues = null)
	{
		this._allowedValues = allowedValues;
	}

	/// <inheritdoc cref="System.ComponentModel.StringConverter.ConvertFrom"/>
	public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
	{
		if (value == null || context == null)
		{
			return base.ConvertFrom(context, culture, value);
		}

		var p = context.PropertyDescriptor;
		if (p == null)
		{
			return base.ConvertFrom(context, culture, value);
		}

		if (value.GetType() == typeof(string))
		{
			var s = value as string;
			// The loop returns on its first pass, so only the first ValidationAttribute is
			// processed. With no such attribute, the base conversion runs.
			foreach (var attribute in p.Attributes.Cast<Attribute>().Where(a => typeof(ValidationAttribute).IsAssignableFrom(a.GetType())).ToList())
			{
				return this.ProcessAttribute(attribute, s);
			}
		}

		return base.ConvertFrom(context, culture, value);
	}

	/// <inheritdoc cref="System.ComponentModel.StringConverter.ConvertTo"/>
	public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
	{
		if (value == null || context == null)
		{
			return base.ConvertTo(context, culture, value, destinationType);
		}

		var p = context.PropertyDescriptor;
		if (p == null)
		{
			return base.ConvertTo(context, culture, value, destinationType);
		}

		if (value.GetType() == typeof(string))
		{
			var s = value as string;
			// Same first-attribute rule as in ConvertFrom.
			foreach (var attribute in p.Attributes.Cast<Attribute>().Where(a => typeof(ValidationAttribute).IsAssignableFrom(a.GetType())).ToList())
			{
				return this.ProcessAttribute(attribute, s);
			}
		}

		return base.ConvertTo(context, culture, value, destinationType);
	}

	/// <inheritdoc cref="System.ComponentModel.StringConverter.GetStandardValuesSupported"/>
	public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => this._allowedValues?.Count > 0;

	/// <inheritdoc cref="System.ComponentModel.StringConverter.GetStandardValues"/>
	public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) => new StandardValuesCollection(this._allowedValues ?? []);

	private string ProcessAttribute(System.Attribute attribute, string s)
	{
		switch (attribute)
		{
			case StringLengthAttribute lengthAttribute:
				{
					// A null string is treated as empty, so it fails any minimum length above
					// zero.
					s ??= string.Empty;
					// Text that is too short throws, while text that is too long is cut rather
					// than rejected. With a minimum of 2 and a maximum of 5, "a" throws and
					// "abcdefg" becomes "abcde".
					if (s.Length < lengthAttribute.MinimumLength)
					{
						throw new ValidationException($"String {s} is te kort: verwacht ten minste {lengthAttribute.MinimumLength} tekens!");
					}

					s = s.Substring(0, Math.Min(s.Length, lengthAttribute.MaximumLength));
					return s;
				}
		}

		// Every ValidationAttribute other than StringLengthAttribute, such as RangeAttribute, ends
		// here with NotSupportedException.
		throw new NotSupportedException(attribute.GetType().FullName + ", it is not saved in the new file format!");
	}
}
