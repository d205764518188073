/*
 * Maps a bound value to Visible or Collapsed so that WPF bindings can show or hide an element, and
 * maps a Visibility back to a bool.
 */
namespace Valdator.Ixdevik.Views {
    using System;

    /// <summary>
    /// Shows an element when the bound value is true.
    /// </summary>
    public sealed class BoolToVisibilityConverter : System.Windows.Data.IValueConverter {
        
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            bool IsCrossing;
            int check;
            // Only a boxed bool is read. Null or any other type collapses the element. For true,
            // check is 1 & 1 = 1, so the element shows.
            if ((value is bool)) {
                IsCrossing = ((bool)(value));
                check = (1 & (IsCrossing == true ? 1 : 0));
            }
            else {
                check = 0;
            }
            if ((check != 0)) {
                return System.Windows.Visibility.Visible;
            }
            else {
                return System.Windows.Visibility.Collapsed;
            }
        }
        
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            bool Visible;
            // Only Visible converts back to true. Hidden, Collapsed and any non-Visibility value
            // all give false.
            if ((value is System.Windows.Visibility)) {
                System.Windows.Visibility valueConverted = ((System.Windows.Visibility)(value));
                Visible = (valueConverted == System.Windows.Visibility.Visible);
            }
            else {
                Visible = false;
            }
            return Visible;
        }
    }
}
