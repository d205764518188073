/*
 * Maps a file center state to one of three LED brushes looked up by key in a resource dictionary,
 * for one-way bindings; a value of any other type converts to null.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace App.Presentation
{
    public sealed class StateToBrushConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            Valdator.Ixdevik.IxdevikFileCenterState state;

            if (value is Valdator.Ixdevik.IxdevikFileCenterState)
                state = (Valdator.Ixdevik.IxdevikFileCenterState)value;
            else
                return null;

            string key = null;

            // Old, partial, invalid-format and unavailable files show the off LED, downloaded and
            // Bak4 files show orange, and every other state, including any not listed, shows
            // green.
            switch (state)
            {
                case Valdator.Ixdevik.IxdevikFileCenterState.LocalOldFile:
                case Valdator.Ixdevik.IxdevikFileCenterState.LocalPartialFile:
                case Valdator.Ixdevik.IxdevikFileCenterState.LocalInvalidFormatFile:
                case Valdator.Ixdevik.IxdevikFileCenterState.NotAvailable:
                    key = "LedOffValue";
                    break;

                case Valdator.Ixdevik.IxdevikFileCenterState.Downloaded:
                case Valdator.Ixdevik.IxdevikFileCenterState.LocalBak4File:
                    key = "LedOrangeValue";
                    break;

                case Valdator.Ixdevik.IxdevikFileCenterState.LocalFile:
                case Valdator.Ixdevik.IxdevikFileCenterState.LocalBakFile:
                case Valdator.Ixdevik.IxdevikFileCenterState.RemoteFile:
                case Valdator.Ixdevik.IxdevikFileCenterState.LocalBak3File:
                default:
                    key = "LedGreenValue";
                    break;
            }

            // The dictionary is loaded from the application-relative path on each call; a key
            // missing from it, or an entry that is not a Brush, gives null.
            var resources = new ResourceDictionary
            {
                Source = new Uri("/Resources/Model/Trik/FileCenter.xaml", UriKind.RelativeOrAbsolute)
            };

            if (!resources.Contains(key))
                return null;

            return resources[key] as Brush;
        }

        /// <summary>
        /// Bindings using this converter must be one-way, since converting back always throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
