/*
 * Turns a bound drawing colour into a solid XAML brush, copying alpha, red, green and blue
 * unchanged.
 */
using Valdator.Drawing;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using System;
namespace Valdator.Ixdevik.UnoPlatform.Util
{
	internal class DrawingColorToBrushConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, string language)
		{
			if (value is Valdator.Drawing.Color color)
			{
				// A new brush is created on every call, so no two bindings share one instance.
				return new SolidColorBrush(global::Windows.UI.Color.FromArgb(color.A, color.R, color.G, color.B));
			}

			// Non-colour input gives a fully transparent brush, so nothing is drawn.
			return new SolidColorBrush(global::Windows.UI.Color.FromArgb(0, 0, 0, 0));
		}

		/// <summary>
		/// Only one-way binding works; converting a brush back to a colour throws.
		/// </summary>
		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}
	}
}
