/*
 * WPF value converters that turn an AuthorizationCenterState into a brush or icon resource, and a
 * bool into a Visibility, for data binding. Each of the four state converters follows the same
 * path: unbox the value, pick a resource key in a switch, load Views/ActivationViewResources.xaml
 * into a new ResourceDictionary, and return the entry under that key or null. The converters share
 * no state and can be used in any order; the state converters only convert one way, while the
 * boolean converters also convert back.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using Valdator.Ixdevik.Authorization;

namespace Valdator.Ixdevik.ViewModels
{
    /// <summary>
    /// Picks the badge brush: checking and licensed-OK states are neutral, demo uses the action
    /// brush, every unlicensed failure state is an error and a lease warning is a warning.
    /// </summary>
    public class AuthorizationCenterStateToBadgeBrushConvertor : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            AuthorizationCenterState val;
            // Null or any non-state value makes the binding receive null rather than a default
            // brush.
            if (value is AuthorizationCenterState)
            {
                val = (AuthorizationCenterState)value;
            }
            else
            {
                return null;
            }
            string key = null;
            switch (val)
            {
                case AuthorizationCenterState.NotStarted:
                case AuthorizationCenterState.Checking:
                    key = "BrushNeutral";
                    break;

                // Demo is the only state that maps to BrushAction here, unlike
                // AuthorizationCenterStateToBrushConvertor, which shows demo as neutral.
                case AuthorizationCenterState.Unlicensed_Demo:
                    key = "BrushAction";
                    break;

                // Five states share the error brush, including LicenseNotRenewed, which the icon
                // converters do not list and so send to their default locked icon.
                case AuthorizationCenterState.Unlicensed_LicenseNotRenewed:
                case AuthorizationCenterState.Unlicensed_LicenseExpired:
                case AuthorizationCenterState.Unlicensed_LeaseExpired:
                case AuthorizationCenterState.Unlicensed_LeaseInvalid:
                case AuthorizationCenterState.Unlicensed_LocalActivationKeyNotVerified:
                    key = "BrushError";
                    break;

                case AuthorizationCenterState.Licensed_LeaseOK:
                    key = "BrushNeutral";
                    break;

                case AuthorizationCenterState.Licensed_LeaseWarning:
                    key = "BrushWarning";
                    break;

                // Any state value not listed above, such as an undefined enum number, is shown
                // with the neutral brush.
                default:
                    key = "BrushNeutral";
                    break;
            }
            // A new dictionary is built from the XAML on every conversion, so each binding update
            // reloads the resources instead of reusing one shared instance.
            ResourceDictionary dictionary = new ResourceDictionary
            {
                Source = new Uri("Views/ActivationViewResources.xaml", UriKind.RelativeOrAbsolute)
            };
            // A key missing from the dictionary yields null instead of throwing, so a renamed
            // resource shows up as an empty target rather than a crash.
            if (!dictionary.Contains(key))
            {
                return null;
            }
            // The `as` cast also yields null when the key exists but its resource is not a Brush.
            return dictionary[key] as Brush;
        }

        /// <summary>
        /// Converting back is not supported, so this converter suits only bindings that flow from
        /// the state to the view.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Picks the small badge icon; for example Licensed_LeaseWarning falls in the licensed group
    /// and gives IconLockOpenSmall, while LicenseNotRenewed reaches the default case and gives
    /// IconLockClosedSmall.
    /// </summary>
    public class AuthorizationCenterStateToBadgeIconConvertor : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            AuthorizationCenterState val;
            if (value is AuthorizationCenterState)
            {
                val = (AuthorizationCenterState)value;
            }
            else
            {
                return null;
            }
            string key = null;
            switch (val)
            {
                // Both pre-result states share the progress icon, so "not started" and "checking"
                // look the same in the badge.
                case AuthorizationCenterState.NotStarted:
                case AuthorizationCenterState.Checking:
                    key = "IconProgressSmall";
                    break;

                case AuthorizationCenterState.Licensed_LeaseOK:
                case AuthorizationCenterState.Licensed_LeaseWarning:
                    key = "IconLockOpenSmall";
                    break;

                case AuthorizationCenterState.Unlicensed_Demo:
                case AuthorizationCenterState.Unlicensed_LicenseExpired:
                case AuthorizationCenterState.Unlicensed_LeaseExpired:
                case AuthorizationCenterState.Unlicensed_LeaseInvalid:
                case AuthorizationCenterState.Unlicensed_LocalActivationKeyNotVerified:
                // The default label shares this block, so any unlisted or new state shows a closed
                // lock.
                default:
                    key = "IconLockClosedSmall";
                    break;
            }
            ResourceDictionary dictionary = new ResourceDictionary
            {
                Source = new Uri("Views/ActivationViewResources.xaml", UriKind.RelativeOrAbsolute)
            };
            if (!dictionary.Contains(key))
            {
                return null;
            }
            // The resource is returned untyped, so the key may hold any kind of object the target
            // property accepts.
            return dictionary[key];
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
    /// <summary>
    /// Same mapping as the badge icon converter but returns the full-size keys IconProgress,
    /// IconLockOpen and IconLockClosed.
    /// </summary>
    public class AuthorizationCenterStateToIconConvertor : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            AuthorizationCenterState val;
            if (value is AuthorizationCenterState)
            {
                val = (AuthorizationCenterState)value;
            }
            else
            {
                return null;
            }
            string key = null;
            switch (val)
            {
                case AuthorizationCenterState.NotStarted:
                case AuthorizationCenterState.Checking:
                    key = "IconProgress";
                    break;

                case AuthorizationCenterState.Licensed_LeaseOK:
                case AuthorizationCenterState.Licensed_LeaseWarning:
                    key = "IconLockOpen";
                    break;

                case AuthorizationCenterState.Unlicensed_Demo:
                case AuthorizationCenterState.Unlicensed_LicenseExpired:
                case AuthorizationCenterState.Unlicensed_LeaseExpired:
                case AuthorizationCenterState.Unlicensed_LeaseInvalid:
                case AuthorizationCenterState.Unlicensed_LocalActivationKeyNotVerified:
                default:
                    key = "IconLockClosed";
                    break;
            }
            ResourceDictionary dictionary = new ResourceDictionary
            {
                Source = new Uri("Views/ActivationViewResources.xaml", UriKind.RelativeOrAbsolute)
            };
            if (!dictionary.Contains(key))
            {
                return null;
            }
            return dictionary[key];
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
    /// <summary>
    /// Picks the main brush; it differs from the badge brush in two states: demo stays neutral and
    /// LocalActivationKeyNotVerified is a warning instead of an error.
    /// </summary>
    public class AuthorizationCenterStateToBrushConvertor : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            AuthorizationCenterState val;
            if (value is AuthorizationCenterState)
            {
                val = (AuthorizationCenterState)value;
            }
            else
            {
                return null;
            }
            string key = null;
            switch (val)
            {
                case AuthorizationCenterState.NotStarted:
                case AuthorizationCenterState.Checking:
                // Demo is grouped with the in-progress states, so a demo session is shown without
                // highlighting.
                case AuthorizationCenterState.Unlicensed_Demo:
                    key = "BrushNeutral";
                    break;

                case AuthorizationCenterState.Unlicensed_LicenseNotRenewed:
                case AuthorizationCenterState.Unlicensed_LicenseExpired:
                case AuthorizationCenterState.Unlicensed_LeaseExpired:
                case AuthorizationCenterState.Unlicensed_LeaseInvalid:
                    key = "BrushError";
                    break;

                // Traced: LocalActivationKeyNotVerified yields key BrushWarning, then the brush
                // under that key if it exists in the dictionary.
                case AuthorizationCenterState.Unlicensed_LocalActivationKeyNotVerified:
                    key = "BrushWarning";
                    break;

                case AuthorizationCenterState.Licensed_LeaseOK:
                    key = "BrushNeutral";
                    break;

                case AuthorizationCenterState.Licensed_LeaseWarning:
                    key = "BrushWarning";
                    break;

                default:
                    key = "BrushNeutral";
                    break;
            }
            ResourceDictionary dictionary = new ResourceDictionary
            {
                Source = new Uri("Views/ActivationViewResources.xaml", UriKind.RelativeOrAbsolute)
            };
            if (!dictionary.Contains(key))
            {
                return null;
            }
            // A resource under the key that is not a Brush yields null through the `as` cast.
            return dictionary[key] as Brush;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Maps true to Visible and false to Collapsed, so the hidden element gives up its layout
    /// space.
    /// </summary>
    public class BooleanToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool flag;
            if (value is bool)
            {
                flag = (bool)value;
            }
            else
            {
                // Null or any non-bool value counts as false, so the element is collapsed.
                flag = false;
            }
            if (flag)
            {
                return Visibility.Visible;
            }
            return Visibility.Collapsed;
        }

        /// <summary>
        /// Only Visible converts back to true; Hidden, Collapsed and non-Visibility values all give
        /// false.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool flag;
            if (value is Visibility)
            {
                flag = (Visibility)value == Visibility.Visible;
            }
            else
            {
                flag = false;
            }
            return flag;
        }
    }

    /// <summary>
    /// Like BooleanToVisibilityConverter but uses Hidden for false, so the element keeps its layout
    /// space while invisible.
    /// </summary>
    public class BooleanToVisibilityHiddenConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool flag;
            if (value is bool)
            {
                flag = (bool)value;
            }
            else
            {
                flag = false;
            }
            if (flag)
            {
                return Visibility.Visible;
            }
            // False and non-bool input both end here and produce Hidden.
            return Visibility.Hidden;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool flag;
            if (value is Visibility)
            {
                flag = (Visibility)value == Visibility.Visible;
            }
            else
            {
                flag = false;
            }
            return flag;
        }
    }

    /// <summary>
    /// Reverses the boolean mapping: true collapses the element, while false and any non-bool value
    /// make it visible.
    /// </summary>
    public class InverseBooleanToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool flag;
            if (value is bool)
            {
                flag = (bool)value;
            }
            else
            {
                flag = false;
            }
            if (flag)
            {
                // A true value hides the element and removes it from layout.
                return Visibility.Collapsed;
            }
            return Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool flag;
            if (value is Visibility)
            {
                // Only Collapsed converts back to true, so a Hidden target gives false, the same
                // result as Visible.
                flag = (Visibility)value == Visibility.Collapsed;
            }
            else
            {
                flag = false;
            }
            return flag;
        }
    }
}
