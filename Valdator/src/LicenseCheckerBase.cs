using System.Threading.Tasks;

/// <summary>
/// The lease side of the licence check, which LicenseManager runs through: the lease stored on
/// this device, its renewal and the activation by key at the admin centre.
/// </summary>
internal interface LicenseCheckerBase
{
    LicenseStatus State { get; }
    string StateDetails { get; }
    string LastActionDetails { get; }
    LicenseInfo Lease { get; }
    bool ContactWithAdminCenterFailed { get; }
    bool LeaseIsExpired { get; }
    bool LicenseIsExpired { get; }
    Task CheckLicenseAtApplicationLaunchAsync();
    Task<bool> CheckLicenseAsync();
    Task<bool> RenewLeaseAsync(string licenseCode);
    Task<bool> DeleteLicenseAsync();
    Task<bool> SaveLicenseAsync(LeaseRecord licenseCode);
    string GetLicenseKey();
}
