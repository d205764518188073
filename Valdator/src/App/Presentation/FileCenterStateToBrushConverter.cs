/*
 * Picks the background brush for a file-centre state. GouGeweigerd has its own brush, and
 * VerwijderdIn plus four send-related states share the Verstuurd brush. Only
 * OvergezetNaarIxdevikBuitenView uses the Versturen brush. Every remaining state, including
 * OvergezetNaarIxdevikBinnenView, falls to the Overgenomen brush. Non-enum values give null.
 */
using System;
using System.Windows;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Controls.Primitives;
namespace App.Presentation
{
    /// <summary>
    /// Convert the status to a statusbrush
    /// </summary>
    public sealed class FileCenterStateToBrushConverter : IValueConverter
    {
        
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
{
            Valdator.Ixdevik.IxdevikFileCenterState status;
            if(value is Valdator.Ixdevik.IxdevikFileCenterState)
            {
                status = ((Valdator.Ixdevik.IxdevikFileCenterState)(value));
            }
            else
            {
                return null;
            }
            string key = null;
            switch (status)
            {
                case Valdator.Ixdevik.IxdevikFileCenterState.GouGeweigerd:
                        key = "GouGeweigerdBackgroundTemplateBrush";
                    break;
                case Valdator.Ixdevik.IxdevikFileCenterState.VerwijderdIn:
                case Valdator.Ixdevik.IxdevikFileCenterState.VerstuurdVast:
                case Valdator.Ixdevik.IxdevikFileCenterState.FiatteerBaar:
                case Valdator.Ixdevik.IxdevikFileCenterState.GouOpgevraagd:
                case Valdator.Ixdevik.IxdevikFileCenterState.GouAangenomen:
                        key = "VerstuurdBackgroundTemplateBrush";
                    break;
                case Valdator.Ixdevik.IxdevikFileCenterState.OvergezetNaarIxdevikBuitenView:
                        key = "VersturenBackgroundTemplateBrush";
                    break;
                // Catches every state not listed above, including both Overgennomen states.
                default:
                        key = "OvergenomenBackgroundTemplateBrush";
                    break;
            }
            var dictionary = new ResourceDictionary
            {
                Source = new Uri("_authoring", UriKind.RelativeOrAbsolute)
            };
            if ((dictionary.Contains(key)==false))
            {
                return null;
            }
            // Returns null when the key is missing or its entry is not a Brush.
            return (dictionary[key] as System.Windows.Media.Brush);
        }
        
        /// <summary>
        /// One-way only; converting back throws.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            throw new System.NotImplementedException();
        }
    }
}
