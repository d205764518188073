/*
 * Maps a LicenseState to one of four shared SolidColorBrush instances. Lease OK gets the good
 * brush, a lease warning gets the warning brush, and the listed unlicensed states get the error
 * brush. Every other state, and any value that is not a LicenseState, gets the neutral brush.
 */
using Valdator.Ixdevik.UnoPlatform;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using System;
namespace Valdator.Ixdevik.UnoPlatform.Util
{
	internal class AuthorizationCenterStateToBrushConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, string language)
		{

			if (value is LicenseState state)
			{
				return state switch
				{
					LicenseState.Licensed_LeaseOK => s_good,
					LicenseState.Licensed_LeaseWarning => s_warning,
					LicenseState.Unlicensed_Demo or
					LicenseState.Unlicensed_LicenseNotRenewed or
					LicenseState.Unlicensed_LicenseExpired or
					LicenseState.Unlicensed_LeaseExpired or
					LicenseState.Unlicensed_LeaseInvalid or
					LicenseState.Unlicensed_LocalActivationKeyNotVerified => s_error,
					_ => s_neutral,
				};
			}

			return s_neutral;
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// The brushes are static, so every converter instance and every bound element share the
		/// same four objects, all fully opaque (alpha 255).
		/// </summary>
		static readonly SolidColorBrush s_good = new(global::Windows.UI.Color.FromArgb(255, 0, 117, 28));
		static readonly SolidColorBrush s_warning = new(global::Windows.UI.Color.FromArgb(255, 250, 108, 71));
		static readonly SolidColorBrush s_error = new(global::Windows.UI.Color.FromArgb(255, 203, 17, 0));
		static readonly SolidColorBrush s_neutral = new(global::Windows.UI.Color.FromArgb(255, 48, 49, 98));
	}
}
