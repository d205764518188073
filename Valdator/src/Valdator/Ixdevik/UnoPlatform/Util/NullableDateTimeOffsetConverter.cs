/*
 * Passes real DateTimeOffset values through and substitutes DateTimeOffset.Now for
 * non-DateTimeOffset input in both directions, and when converting, also for unset values.
 */
using Microsoft.UI.Xaml.Data;
using System;
namespace Valdator.Ixdevik.UnoPlatform.Util
{
	public class NullableDateTimeOffsetConverter : IValueConverter
	{
		/// <summary>
		/// Any value not later than this floor, such as DateTimeOffset.MinValue, counts as unset.
		/// </summary>
		private static readonly DateTimeOffset UnsetFloor = new(new DateTime(1601, 1, 1), TimeSpan.Zero);

		public object Convert(object value, Type targetType, object parameter, string language)
		{
			return value is DateTimeOffset dt && dt > UnsetFloor ? dt : DateTimeOffset.Now;
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			return value is DateTimeOffset dt ? dt : DateTimeOffset.Now;
		}
	}
}
