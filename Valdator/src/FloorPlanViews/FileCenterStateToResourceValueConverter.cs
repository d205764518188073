/*
 * Chooses a resource from the shared Styles.xaml dictionary by file-center state. NoFile and
 * NotFound give NavbarTitle, Loading and Error give NavbarTitleBusy, and every other state gives
 * DiabloBook. The object found is returned without a type check.
 */
using Valdator.Ixdevik;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace FloorPlanViews
{
    public sealed class FileCenterStateToResourceValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Input that is not a IxdevikFileCenterState, including null, gives null.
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
                        key = "NavbarTitle";
                        break;
                    }
                case IxdevikFileCenterState.Loading:
                case IxdevikFileCenterState.Error:
                    {
                        key = "NavbarTitleBusy";
                        break;
                    }
                // Covers all remaining states, such as Selected or Saved, and any undefined
                // numeric value of the enum.
                default:
                    key = "DiabloBook";
                    break;
            }

            // The dictionary is loaded afresh from the pack URI on every call.
            ResourceDictionary resources = new ResourceDictionary { Source = new Uri("pack://application:,,,/Valdator.Ixdevik;component/Assets/Styles/Styles.xaml", UriKind.RelativeOrAbsolute) };

            // A key that is absent from Styles.xaml yields null instead of a lookup exception.
            if (!resources.Contains(key))
                return null;

            return resources[key];
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
