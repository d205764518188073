/*
 * Shows an element only when the value and the parameter are both strings and equal by ordinal,
 * case-sensitive comparison; otherwise it collapses.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;
namespace Valdator.Ixdevik.UnoPlatform.Util
{
	internal sealed class StringEqualsToVisibilityConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, string language)
		{
			return value is string s && parameter is string p && s == p ? Visibility.Visible : Visibility.Collapsed;
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}
	}
}
