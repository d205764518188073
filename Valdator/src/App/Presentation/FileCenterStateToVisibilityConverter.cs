/*
 * Turns a file-centre state into a Visibility value for a one-way binding. Seven states show the
 * element and every other state collapses it. A value that is not this enum yields null rather
 * than a Visibility.
 */
using System;
using System.Windows;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
namespace App.Presentation
{
    internal sealed class FileCenterStateToVisibilityConverter : IValueConverter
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
            // Collapsed is the starting value, and the default case sets it again.
            Visibility visibility = Visibility.Collapsed;
            switch (status)
            {
                case Valdator.Ixdevik.IxdevikFileCenterState.GouGeweigerd:
                case Valdator.Ixdevik.IxdevikFileCenterState.VerwijderdIn:
                case Valdator.Ixdevik.IxdevikFileCenterState.VerstuurdVast:
                case Valdator.Ixdevik.IxdevikFileCenterState.FiatteerBaar:
                case Valdator.Ixdevik.IxdevikFileCenterState.GouOpgevraagd:
                case Valdator.Ixdevik.IxdevikFileCenterState.GouAangenomen:
                // Of the two OvergezetNaarIxdevik states, only the BuitenView one is visible;
                // BinnenView falls to the default.
                case Valdator.Ixdevik.IxdevikFileCenterState.OvergezetNaarIxdevikBuitenView:
                        visibility = Visibility.Visible;
                    break;
                default:
                        visibility = Visibility.Collapsed;
                    break;
            }
            return visibility;
        }
        
        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only; converting back throws.
            throw new System.NotImplementedException();
        }
    }
}
