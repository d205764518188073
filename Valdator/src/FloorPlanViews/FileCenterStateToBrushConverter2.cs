/*
 * Maps a IxdevikFileCenterState to a Brush, looked up by key in the shared Styles.xaml resource
 * dictionary. The states are grouped under four keys, the dictionary is loaded on each call, and a
 * missing key gives null so the binding gets no brush.
 */
using Valdator.Ixdevik;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace FloorPlanViews
{
    public sealed class FileCenterStateToBrushConverter2 : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (!(value is IxdevikFileCenterState state))
            {
                return null;
            }

            string key = null;

            // Unselected uses Success, the five working states from Selected to Saved share
            // Selected, Error uses Cancel, and every other state falls to Disabled.
            switch (state)
            {
                case IxdevikFileCenterState.Unselected:
                    {
                        key = "Success";
                        break;
                    }
                case IxdevikFileCenterState.Selected:
                case IxdevikFileCenterState.Dirty:
                case IxdevikFileCenterState.New:
                case IxdevikFileCenterState.Saving:
                case IxdevikFileCenterState.Saved:
                    {
                        key = "Selected";
                        break;
                    }
                case IxdevikFileCenterState.Error:
                    {
                        key = "Cancel";
                        break;
                    }
                default:
                    key = "Disabled";
                    break;
           }

            // A new ResourceDictionary is built from the pack URI on every conversion, so the
            // styles file is loaded again for each call.
            ResourceDictionary resources = new ResourceDictionary { Source = new Uri("pack://application:,,,/Valdator.Ixdevik;component/Assets/Styles/Styles.xaml", UriKind.RelativeOrAbsolute) };

            if (!resources.Contains(key))
                return null;

            // A resource stored under the key that is not a Brush also gives null, through the as
            // cast.
            return resources[key] as Brush;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
