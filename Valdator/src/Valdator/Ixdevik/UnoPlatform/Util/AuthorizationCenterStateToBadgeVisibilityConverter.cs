/*
 * Turns a LicenseState into a Visibility for a status badge. The badge shows for the listed
 * unlicensed states and for the lease-warning state, and stays collapsed for every other state.
 */
using Valdator.Ixdevik.UnoPlatform;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;
namespace Valdator.Ixdevik.UnoPlatform.Util
{
	internal class AuthorizationCenterStateToBadgeVisibilityConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, string language)
		{
			if (value is LicenseState state)
			{
				bool isVerified = state switch
				{
					LicenseState.Unlicensed_Demo or
					LicenseState.Unlicensed_LicenseNotRenewed or
					LicenseState.Unlicensed_LicenseExpired or
					LicenseState.Unlicensed_LeaseExpired or
					LicenseState.Unlicensed_LeaseInvalid or
					LicenseState.Unlicensed_LocalActivationKeyNotVerified or
					LicenseState.Licensed_LeaseWarning => true,
					_ => false
				};

				return isVerified ? Visibility.Visible : Visibility.Collapsed;
			}

			// Null or any value that is not a LicenseState also collapses the badge.
			return Visibility.Collapsed;
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}
	}
}
