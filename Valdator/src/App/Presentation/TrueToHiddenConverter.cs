/*
 * Shows the element for true and hides it otherwise, keeping its layout space because Hidden is
 * used instead of Collapsed. Converting back maps only Visible to true.
 */
using System;
using System.Windows;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
namespace App.Presentation
{
    public sealed class TrueToHiddenConverter : IValueConverter
    {
        
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            if(((value is bool) 
                        && (((bool)(value))==true)))
            {
                return Visibility.Visible;
            }
            // False, null and non-bool values all give Hidden, so the element still reserves its
            // space.
            return Visibility.Hidden;
        }
        
        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            if(((value is Visibility) 
                        && (((Visibility)(value))==Visibility.Visible)))
            {
                return true;
            }
            // Hidden and Collapsed both convert back to false.
            return false;
        }
    }
}
