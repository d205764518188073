/*
 * Picks a resource from the shared Styles.xaml dictionary according to the file-center state and
 * returns it without checking its type. NoFile and NotFound map to one key, Loading and Error to
 * another, and every other state to a third; a key that is missing from the dictionary gives null.
 */
using Valdator.Ixdevik;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace FloorPlanViews
{
    public sealed class FileCenterStateToResourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Returns null for anything that is not a IxdevikFileCenterState, leaving the binding
            // without a value.
            if (!(value is IxdevikFileCenterState state))
            {
                return null;
            }

            string key = null;

            switch (state)
            {
                case IxdevikFileCenterState.NoFile:
                case IxdevikFileCenterState.NotFound:
                    {
                        key = "IsSproutOrSeedling";
                        break;
                    }
                case IxdevikFileCenterState.Loading:
                case IxdevikFileCenterState.Error:
                    {
                        key = "IsTree";
                        break;
                    }
                default:
                    key = "IsSpruout";
                    break;
            }

            // The dictionary is loaded from the pack URI on each call, and the chosen key must
            // exist in that file or the result is null.
            ResourceDictionary resources = new ResourceDictionary { Source = new Uri("pack://application:,,,/Valdator.Ixdevik;component/Assets/Styles/Styles.xaml", UriKind.RelativeOrAbsolute) };

            if (!resources.Contains(key))
                return null;

            // The object is returned untyped, so the target property of the binding decides
            // whether the value fits.
            return resources[key];
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
