/*
 * Converts bool to Visibility the inverse way: false or non-bool input shows the element, and true
 * collapses it. The reverse conversion gives true only for Collapsed, so Hidden maps back to
 * false.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace FloorPlanViews
{
    public sealed class InverseBoolToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool boolValue = false;
            // Null counts as false here, so the element is shown.
            if (value is bool) 
                boolValue = (bool)value;

            return boolValue == false ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool boolValue = false;
            if (value is Visibility) 
                boolValue = (Visibility)value == Visibility.Collapsed;

            return boolValue;
        }
    }
}
