/*
 * Loads a byte array into a BitmapImage, returning null for null, empty or non-byte-array input.
 */
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Imaging;
using System;
using System.IO;
namespace Valdator.Ixdevik.UnoPlatform.Util
{
	public class SvgByteToImageConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, string language)
		{
			if (value is not byte[] bytes || bytes.Length is 0)
			{
				return null;
			}

			try
			{
				var source = new BitmapImage();
				using var stream = new MemoryStream(bytes);
				source.SetSource(stream.AsRandomAccessStream());
				return source;
			}
			catch
			{
				// If SetSource rejects the bytes, the converter yields null rather than letting
				// the exception reach the binding.
				return null;
			}
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}
	}
}
