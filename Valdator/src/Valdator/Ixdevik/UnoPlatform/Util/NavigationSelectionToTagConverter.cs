/*
 * Extracts the string Tag of the item selected in a NavigationView selection-changed event. It
 * yields null when the argument, the selected item or the tag is missing or of another type.
 */
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using System;
namespace Valdator.Ixdevik.UnoPlatform.Util
{
	internal sealed class NavigationSelectionToTagConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, string language)
		{
			return (value as NavigationViewSelectionChangedEventArgs)?.SelectedItem as NavigationViewItem is { } item
				? item.Tag as string
				: null;
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}
	}
}
