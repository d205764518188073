using System;
using System.Globalization;
using Valdator.Drawing;

/// <summary>
/// The members the program's callers use on Valdator.Drawing.Color beyond those the colour itself
/// has.
/// </summary>
public static class ColorExtensions
{
	extension(Color)
	{
		/// <summary>
		/// A null argument gives opaque black.
		/// </summary>
		public static Color ValueOrBlack(Color? color)
		{
			return color ?? Color.FromArgb(255, 0, 0, 0);
		}

		/// <summary>
		/// Accepts RRGGBB or AARRGGBB, with or without leading '#' characters. Null, empty or
		/// whitespace input gives opaque black instead of an error.
		/// </summary>
		public static Color FromHex(string value)
		{
			if (String.IsNullOrWhiteSpace(value)) return Color.FromArgb(255, 0, 0, 0);

			string hex = value.Trim().TrimStart('#');

			switch (hex.Length)
			{
				case 6:
					return Color.FromArgb(255,
						int.Parse(hex.AsSpan(0, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture),
						int.Parse(hex.AsSpan(2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture),
						int.Parse(hex.AsSpan(4, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture));

				case 8:
					return Color.FromArgb(
						int.Parse(hex.AsSpan(0, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture),
						int.Parse(hex.AsSpan(2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture),
						int.Parse(hex.AsSpan(4, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture),
						int.Parse(hex.AsSpan(6, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture));
			}

			throw new FormatException("Invalid HEX format: " + value);
		}
	}

	extension(Color color)
	{
		/// <summary>
		/// Shows the localised name of a named colour, or else #RRGGBB hex without alpha.
		/// </summary>
		public string ToDisplayString(ITextStore textStore)
		{
			if (!String.IsNullOrEmpty(color.Name))
			{
				var key = $"KnownColor_{color.Name}";
				var text = textStore.GetString(key);
				// The store answers the key itself when it has no text for it.
				if (text != key) return text;
			}
			return $"#{color.R:X2}{color.G:X2}{color.B:X2}";
		}
	}
}
