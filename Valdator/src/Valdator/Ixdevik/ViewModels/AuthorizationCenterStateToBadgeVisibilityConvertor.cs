/*
 * Maps an AuthorizationCenterState to a WPF Visibility for a badge, showing it for the unlicensed
 * states and for a lease warning and collapsing it otherwise.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using Valdator.Ixdevik.Authorization;
using System.Windows;

namespace Valdator.Ixdevik.ViewModels
{
    class AuthorizationCenterStateToBadgeVisibilityConvertor : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any value that is not an AuthorizationCenterState, null included, skips the switch
            // and makes the converter return null instead of a Visibility.
            if (value is AuthorizationCenterState ac)
            {
                var v = Visibility.Collapsed;

                switch (ac)
                {
                    case AuthorizationCenterState.NotStarted:
                    case AuthorizationCenterState.Checking:
                    case AuthorizationCenterState.Licensed_LeaseOK:
                        v = Visibility.Collapsed;
                        break;
                    case AuthorizationCenterState.Unlicensed_Demo:
                    case AuthorizationCenterState.Unlicensed_LicenseNotRenewed:
                    case AuthorizationCenterState.Unlicensed_LicenseExpired:
                    case AuthorizationCenterState.Unlicensed_LeaseExpired:
                    case AuthorizationCenterState.Unlicensed_LeaseInvalid:
                    case AuthorizationCenterState.Unlicensed_LocalActivationKeyNotVerified:
                    // Although licensed, a lease warning is grouped with the unlicensed states, so
                    // the badge still shows.
                    case AuthorizationCenterState.Licensed_LeaseWarning:
                        v = Visibility.Visible;
                        break;
                    // States not named above keep the initial Collapsed, so the badge stays hidden
                    // for them.
                    default:
                        break;
                }

                return v;
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Conversion is one-way; a binding that writes back would hit this exception.
            throw new NotSupportedException();
        }
    }
}
