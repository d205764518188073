/*
 * Maps a IxdevikFileCenterState to a Visibility for a bound element. The element is shown in the
 * seven states listed in the switch, from Unselected through Error, and collapsed in every other
 * state.
 */
using Valdator.Ixdevik;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace FloorPlanViews
{
    internal sealed class TitleVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // For input that is not a IxdevikFileCenterState, null is returned rather than a
            // Visibility.
            if (!(value is IxdevikFileCenterState state))
            {
                return null;
            }

            Visibility result = Visibility.Collapsed;

            // States missing from the list, such as NoFile, NotFound and Loading, fall to the
            // default branch and collapse; the other converters here also treat these states
            // separately.
            switch (state)
            {
                case IxdevikFileCenterState.Unselected:
                case IxdevikFileCenterState.Selected:
                case IxdevikFileCenterState.Dirty:
                case IxdevikFileCenterState.New:
                case IxdevikFileCenterState.Saving:
                case IxdevikFileCenterState.Saved:
                case IxdevikFileCenterState.Error:
                    {
                        result = Visibility.Visible;
                        break;
                    }
                // Undefined numeric values of the enum also collapse the element.
                default:
                    result = Visibility.Collapsed;
                    break;
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
