/*
 * Generic base that maps a bool to one of two values of type T; subclasses fix the pair through
 * the protected constructor.
 */
using Microsoft.UI.Xaml.Data;
using System;
namespace Valdator.Ixdevik.UnoPlatform.Util
{
	internal class BoolToAnythingConverter<T> : IValueConverter
	{
		protected BoolToAnythingConverter()
		{
		}

		protected BoolToAnythingConverter(T trueValue, T falseValue)
		{
			TrueValue = trueValue;
			FalseValue = falseValue;
		}

		/// <summary>
		/// Public setters let a consumer override the pair a subclass chose.
		/// </summary>
		public T TrueValue { get; set; }

		public T FalseValue { get; set; }

		public object Convert(object value, Type targetType, object parameter, string language)
		{
			if (value is bool boolValue)
			{
				return boolValue ? TrueValue : FalseValue;
			}
			else
			{
				// Null and non-bool input fall back to FalseValue.
				return FalseValue;
			}
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}
	}
}
