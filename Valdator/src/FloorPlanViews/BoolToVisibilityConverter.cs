/*
 * Converts between bool and Visibility for WPF bindings: true shows the element, and anything else
 * hides it while keeping its layout space. The reverse conversion gives true only for Visible.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace FloorPlanViews
{
    public sealed class BoolToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool boolValue = false;
            // Non-bool input, including null, is treated as false, so the element is hidden.
            if (value is bool) 
                boolValue = (bool)value;

            return boolValue ? Visibility.Visible : Visibility.Hidden;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool boolValue = false;
            if (value is Visibility) 
                boolValue = (Visibility)value == Visibility.Visible;

            return boolValue;
        }
    }
}
