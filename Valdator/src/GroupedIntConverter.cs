using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

internal sealed class GroupedIntConverter : Int32Converter
{
	/// <summary>
	/// Returns false unless the input holds the group separator in valid positions, e.g. "1 234
	/// 567" in fr gives "1234567".
	/// </summary>
	private static bool TryNormalizeNumberGroupSeparators(string input, CultureInfo culture, out string output)
	{
		output = null;

		NumberFormatInfo nfi = NumberFormatInfo.GetInstance(culture);
		string groupSep = nfi.NumberGroupSeparator;

		// No usable separator, so there is nothing to normalize.
		if (string.IsNullOrEmpty(groupSep))
		{
			return false;
		}

		// Only Space/NoBreak/NarrowNoBreak group separators (fr/nb/nn) use whitespace

		if (groupSep.Length == 1 && char.GetUnicodeCategory(groupSep[0]) == UnicodeCategory.SpaceSeparator)
		{
			// Replace regular spaces AND NBSP AND NNBSP with the culture's group separator

			input = input
				.Replace(' ', groupSep[0])
				.Replace('\u00A0', groupSep[0])
				.Replace('\u202F', groupSep[0]);
		}

		// Quick reject: if no group separator present, normalization isn't meaningful for this culture

		if (!input.Contains(groupSep, StringComparison.Ordinal))
		{
			return false;
		}

		string sign = string.Empty;
		if (!string.IsNullOrEmpty(nfi.NegativeSign) && input.StartsWith(nfi.NegativeSign, StringComparison.Ordinal))
		{
			sign = nfi.NegativeSign;
		}
		else if (!string.IsNullOrEmpty(nfi.PositiveSign) && input.StartsWith(nfi.PositiveSign, StringComparison.Ordinal))
		{
			sign = nfi.PositiveSign;
		}

		// Split the number after the sign

		var parts = input.Substring(sign.Length).Split(groupSep);

		// Leading group must be 1-3 digits; later groups must be 3 digits

		var leading = parts[0];
		if (leading.Length < 1 || leading.Length > 3 || !leading.All(char.IsAsciiDigit))
		{
			return false;
		}

		for (int i = 1; i < parts.Length; i++)
		{
			if (parts[i].Length != 3 || !parts[i].All(char.IsAsciiDigit))
			{
				return false;
			}
		}


		output = sign + string.Concat(parts);

		return true;
	}

	public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
	{
		if (value is string s)
		{
			if (string.IsNullOrWhiteSpace(s))
			{
				return 0;
			}

			s = s.Trim();

			// Normalize separators using the given culture or the current one

			if (TryNormalizeNumberGroupSeparators(s, culture ?? CultureInfo.CurrentCulture, out var normalized))
			{
				// Only the separators are removed; range checks and overflow are left to the base
				// parser.
				return base.ConvertFrom(context, culture, normalized);
			}
		}

		return base.ConvertFrom(context, culture, value);
	}

	public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
	{
		// Zero and empty round-trip: empty input converts to 0 and 0 is displayed empty.
		if (value is int i && i == 0)  // Leeg referreert naar 0 / null / not set
		{
			return string.Empty;
		}

		return base.ConvertTo(context, culture, value, destinationType);
	}
}
