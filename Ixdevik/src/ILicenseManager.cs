/*
 * Describes the license manager: start-up, checking, key registration, validation and storing a
 * signed lease. Each of these is asynchronous, and all but InitializeAsync return a bool. It also
 * exposes read-only state and detail text, and inherits INotifyPropertyChanged for change
 * notification.
 */
using Valdator.Ixdevik;
using System.ComponentModel;
using System.Threading.Tasks;

internal interface ILicenseManager : INotifyPropertyChanged
{
	internal Task InitializeAsync();

	internal Task<bool> CheckLicenseAsync();

	internal Task<bool> RegisterAsync(string activationKey);

	internal Task<bool> ValidateAsync();

	internal Task<bool> StoreLeaseAsync(SignedLease lease);

	internal bool ContactWithAdminCenterFailed { get; }

	internal Lease Lease { get; }

	internal bool LeaseIsExpired { get; }

	internal bool LicenseIsExpired { get; }

	internal LicenseState State { get; }

	internal string StateDetails { get; }

	internal string LastActionDetails { get; }
}
