using Valdator.Ixdevik.UnoPlatform;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;
namespace Valdator.Ixdevik.UnoPlatform.Util
{
	internal class AuthorizationCenterStateIsCheckingConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, string language)
		{
			// Checking and the state before the first check count as checking; any other state, null or
			// non-LicenseState value counts as not checking.
			var isChecking = value is LicenseState state &&
							 (state == LicenseState.Checking ||
							  state == LicenseState.NotStarted);

			// The "inverse" parameter flips the result, so one converter can show a spinner while
			// checking and hide other content at the same time.
			return (parameter is "inverse" ? !isChecking : isChecking)
				? Visibility.Visible : Visibility.Collapsed;
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}
	}
}
