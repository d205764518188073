/*
 * Yields a Visibility from whether a LicenseState counts as verified, meaning lease OK or lease
 * warning.
 */
using Valdator.Ixdevik.UnoPlatform;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;
namespace Valdator.Ixdevik.UnoPlatform.Util
{
	internal class AuthorizationCenterStateToIconConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, string language)
		{
			bool isVerified = value is LicenseState state &&
							  (state == LicenseState.Licensed_LeaseOK ||
							   state == LicenseState.Licensed_LeaseWarning);

			bool invert = parameter as string == "invert";

			// Without "invert" the element is visible only when not verified; with it, only when
			// verified, e.g. Licensed_LeaseOK plus "invert" gives Visible.
			return (isVerified == invert) ? Visibility.Visible : Visibility.Collapsed;
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}
	}
}
