/*
 * Converts between bool and Visibility for WPF bindings, collapsing the element on false so that
 * it gives up its layout space. The reverse conversion gives true only for Visible, so Hidden also
 * maps back to false.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace FloorPlanViews
{
    public sealed class BooleanToCollapsedVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool boolValue = false;
            if (value is bool) 
                boolValue = (bool)value;

            return boolValue ? Visibility.Visible : Visibility.Collapsed;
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
