/*
 * Maps a file-centre state to a data template looked up by key in a resource dictionary. The two
 * Overgennomen states and the two OvergezetNaarIxdevik states each have their own template, and
 * every other state falls back to the Verstuurd template. Values that are not this enum give null.
 * The binding is one-way only.
 */
using System;
using System.Windows;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
namespace App.Presentation
{
    /// <summary>
    /// Convert the status of a file to a datatemplate
    /// </summary>
    public sealed class FileCenterStateTextConverter : IValueConverter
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
                ///If it's not a document status we don't need this converter.
                return null;
            }
            string key = null;
            // The default label shares its section with the Verstuurd cases, so any state not
            // listed here, including values added to the enum later, gets the Verstuurd template.
            switch (status)
            {
                case Valdator.Ixdevik.IxdevikFileCenterState.OvergennomenIn:
                case Valdator.Ixdevik.IxdevikFileCenterState.OvergennomenUit:
                        key = "OvergenomenTemplate";
                    break;
                case Valdator.Ixdevik.IxdevikFileCenterState.VerstuurdVast:
                case Valdator.Ixdevik.IxdevikFileCenterState.FiatteerBaar:
                case Valdator.Ixdevik.IxdevikFileCenterState.GouOpgevraagd:
                case Valdator.Ixdevik.IxdevikFileCenterState.GouAangenomen:
                case Valdator.Ixdevik.IxdevikFileCenterState.GouGeweigerd:
                default:
                        key = "VerstuurdTemplate";
                    break;
                case Valdator.Ixdevik.IxdevikFileCenterState.OvergezetNaarIxdevikBuitenView:
                case Valdator.Ixdevik.IxdevikFileCenterState.OvergezetNaarIxdevikBinnenView:
                        key = "OvergezetNaarIxdevikTemplate";
                    break;
            }
            // A new dictionary is loaded from the same URI on every conversion.
            var dictionary = new ResourceDictionary
            {
                Source = new Uri("_authoring", UriKind.RelativeOrAbsolute)
            };
            // A missing key yields null instead of an exception from the indexer.
            if ((dictionary.Contains(key)==false))
            {
                return null;
            }
            return dictionary[key];
        }
        
        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // Only one-way bindings are supported; converting back throws.
            throw new System.NotImplementedException();
        }
    }
}
