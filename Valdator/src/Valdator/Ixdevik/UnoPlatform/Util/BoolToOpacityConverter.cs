/*
 * Converts a bool to an opacity: true gives TrueOpacity (default 1.0); false, null or any non-bool
 * gives FalseOpacity (default 0.5).
 */
using Microsoft.UI.Xaml.Data;
using System;
namespace Valdator.Ixdevik.UnoPlatform.Util
{
	public class BoolToOpacityConverter : IValueConverter
	{
		public double TrueOpacity { get; set; } = 1.0;
		public double FalseOpacity { get; set; } = 0.5;

		public object Convert(object value, Type targetType, object parameter, string language)
		{
			return value is true ? TrueOpacity : FalseOpacity;
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}
	}
}
