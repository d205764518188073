/*
 * Negates a bool in both directions; non-bool input becomes true when converting and false when
 * converting back.
 */
using Microsoft.UI.Xaml.Data;
using System;
namespace Valdator.Ixdevik.UnoPlatform.Util
{
	public class InverseBooleanConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, string language)
		{
			return value is bool boolValue ? !boolValue : true;
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			return value is bool boolValue ? !boolValue : false;
		}
	}
}
