/*
 * Maps a file center state to a text resource from the same dictionary the brush converter reads,
 * choosing one of three keys; a value that is not a state gives null and converting back throws.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace App.Presentation
{
    public sealed class StateToTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            Valdator.Ixdevik.IxdevikFileCenterState state;

            if (value is Valdator.Ixdevik.IxdevikFileCenterState)
                state = (Valdator.Ixdevik.IxdevikFileCenterState)value;
            else
                return null;

            string key = null;

            // LocalFile and LocalBakFile take the first key, Bak3 and Bak4 files the third, and
            // every other state, listed or not, the second; where default sits among the labels
            // does not change this.
            switch (state)
            {
                case Valdator.Ixdevik.IxdevikFileCenterState.LocalFile:
                case Valdator.Ixdevik.IxdevikFileCenterState.LocalBakFile:
                    key = "dje_zLSRFXXHL8PHS5MF4US37BJ83LNH8SG4C277X096L_ejd";
                    break;
                case Valdator.Ixdevik.IxdevikFileCenterState.RemoteFile:
                case Valdator.Ixdevik.IxdevikFileCenterState.LocalPartialFile:
                case Valdator.Ixdevik.IxdevikFileCenterState.LocalInvalidFormatFile:
                case Valdator.Ixdevik.IxdevikFileCenterState.NotAvailable:
                case Valdator.Ixdevik.IxdevikFileCenterState.Downloaded:
                default:
                    key = "dje_zT9BA4P3J895YQPKYRL66D7LVUS2NCT298LETIPL_ejd";
                    break;
                case Valdator.Ixdevik.IxdevikFileCenterState.LocalBak3File:
                case Valdator.Ixdevik.IxdevikFileCenterState.LocalBak4File:
                    key = "dje_zLBDBSDRZ8ZRDAWULPXURIHDP834XZ6S84TIRQ5RL_ejd";
                    break;
            }

            var resources = new ResourceDictionary {
                Source = new Uri("/Resources/Model/Trik/FileCenter.xaml", UriKind.RelativeOrAbsolute)
            };

            // Unlike the brush converter, the entry is returned without a cast, so whatever object
            // the dictionary holds reaches the binding; a missing key gives null.
            if (!resources.Contains(key))
                return null;

            return resources[key];
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
