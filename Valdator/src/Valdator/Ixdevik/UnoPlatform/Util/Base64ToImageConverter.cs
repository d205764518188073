/*
 * Decodes a base64 string into a BitmapImage, returning null for non-string or blank input.
 */
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Imaging;
using System;
using System.IO;
namespace Valdator.Ixdevik.UnoPlatform.Util
{
	public class Base64ToImageConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, string language)
		{
			if (value is not string base64 || string.IsNullOrWhiteSpace(base64))
			{
				return null;
			}

			// Any failure, whether bad base64 or a rejected image in SetSource, is caught and
			// yields null instead of surfacing in the binding.
			try
			{
				var data = System.Convert.FromBase64String(base64);
				var bitmap = new BitmapImage();
				using var stream = new MemoryStream(data);
				bitmap.SetSource(stream.AsRandomAccessStream());
				return bitmap;
			}
			catch
			{
				return null;
			}
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}
	}
}
