/*
 * Inverts a boolean into visibility: true collapses the element, and anything else shows it.
 * Converting back maps only Collapsed to true.
 */
using System;
using System.Windows;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
namespace App.Presentation
{
    public sealed class TrueToCollapsedConverter : IValueConverter
    {
        
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            if(((value is bool) 
                        && (((bool)(value))==true)))
            {
                return Visibility.Collapsed;
            }
            // False, null and non-bool values all show the element.
            return Visibility.Visible;
        }
        
        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            if(((value is Visibility) 
                        && (((Visibility)(value))==Visibility.Collapsed)))
            {
                return true;
            }
            // Visible and Hidden both convert back to false.
            return false;
        }
    }
}
