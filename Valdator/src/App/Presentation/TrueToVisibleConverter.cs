/*
 * Shows the element for true and collapses it otherwise, freeing its layout space. Converting back
 * maps only Visible to true.
 */
using System;
using System.Windows;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
namespace App.Presentation
{
    public sealed class TrueToVisibleConverter : IValueConverter
    {
        
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            if(((value is bool) 
                        && (((bool)(value))==true)))
            {
                return Visibility.Visible;
            }
            // False, null and non-bool values all give Collapsed.
            return Visibility.Collapsed;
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
