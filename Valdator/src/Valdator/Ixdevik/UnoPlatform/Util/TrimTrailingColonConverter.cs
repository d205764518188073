/*
 * Strips trailing whitespace, then trailing colons, then whitespace again, so "Name :" becomes
 * "Name"; non-strings and ConvertBack pass values through unchanged.
 */
using Microsoft.UI.Xaml.Data;
using System;
namespace Valdator.Ixdevik.UnoPlatform.Util
{
	public class TrimTrailingColonConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, string language)
		{
			if (value is string str)
			{
				return str?.TrimEnd().TrimEnd(':').TrimEnd();
			}

			return value;
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			return value;
		}
	}
}
