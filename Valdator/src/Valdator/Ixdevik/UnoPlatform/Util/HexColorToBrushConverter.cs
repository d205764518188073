/*
 * Parses a "#RRGGBB" or "#AARRGGBB" string into a SolidColorBrush, falling back to opaque black
 * for short, non-string or unparsable input.
 */
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using System;
using Windows.UI;
namespace Valdator.Ixdevik.UnoPlatform.Util
{
	internal class HexColorToBrushConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, string language)
		{
			if (value is string hex && hex.Length >= 7)
			{
				try
				{
					hex = hex.TrimStart('#');
					// Eight digits after trimming carry alpha first; six digits get full alpha,
					// e.g. "#80FF0000" gives a=128, r=255, g=0, b=0.
					byte a = hex.Length == 8 ? System.Convert.ToByte(hex[..2], 16) : (byte)255;
					var offset = hex.Length == 8 ? 2 : 0;
					byte r = System.Convert.ToByte(hex[offset..(offset + 2)], 16);
					byte g = System.Convert.ToByte(hex[(offset + 2)..(offset + 4)], 16);
					byte b = System.Convert.ToByte(hex[(offset + 4)..(offset + 6)], 16);

					return new SolidColorBrush(global::Windows.UI.Color.FromArgb(a, r, g, b));
				}
				catch
				{
					// Non-hex characters, or too few digits left after trimming, throw and land
					// here.
					return new SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 0, 0, 0));
				}
			}

			return new SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 0, 0, 0));
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}
	}
}
