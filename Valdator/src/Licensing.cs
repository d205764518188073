/*
 * Declares the license contracts: two state enums with the same outcome names, an activation
 * service, a public ILicenseState and an internal ILicenseViewState, machine fingerprint info, and
 * a store for a LeaseRecord. Both state views expose a LicenseState and a PropertyChanged event.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Cloud.Dto;

/// <summary>
/// NotStarted and Checking carry no prefix; every other value is marked Unlicensed_ or Licensed_ by
/// name.
/// </summary>
public enum LicenseState : int
{
    NotStarted = 0,
    Checking = 1,
    Unlicensed_Demo = 2,
    Unlicensed_LicenseNotRenewed = 3,
    Unlicensed_LicenseExpired = 4,
    Unlicensed_LeaseExpired = 5,
    Unlicensed_LeaseInvalid = 6,
    Unlicensed_LocalActivationKeyNotVerified = 7,
    Licensed_LeaseOK = 8,
    Licensed_LeaseWarning = 9,
}

/// <summary>
/// Has the same names as LicenseState except Unlicensed_LocalActivationKeyNotVerified, so from
/// Licensed_LeaseOK on each number is one lower: Licensed_LeaseOK is 7 here but 8 in LicenseState.
/// Converting between the two enums by integer cast therefore mismatches those values, while
/// matching by name does not.
/// </summary>
internal enum LicenseStatus : int
{
    NotStarted = 0,
    Checking = 1,
    Unlicensed_Demo = 2,
    Unlicensed_LicenseNotRenewed = 3,
    Unlicensed_LicenseExpired = 4,
    Unlicensed_LeaseExpired = 5,
    Unlicensed_LeaseInvalid = 6,
    Licensed_LeaseOK = 7,
    Licensed_LeaseWarning = 8,
}

public interface IActivationService
{
    Task<bool> ActivateAsync();
    Task DeactivateAsync();
    bool IsActive();
    bool CanActivate();
    IEnumerable<string> GetSituatieLabels();
    string GetEncryptionOwnerPassword();
}

public interface ILicenseState
{
    bool IsControleOrganisme { get; }
    bool EducationOnly { get; }
    bool RetryReadFile { get; }
    bool IsValidFile { get; }
    int RetryReadFileNumberOfRetries { get; }
    int RetryReadFileTimeoutSeconds { get; }
    string LastActionDetails { get; }
    User GetLicenseDetails();
    Task<bool> ValidateLicenseAsync(string licenseKey);
    Task RefreshLicenseAsync();
    string GetLicenseSummary();
    Valdator.Ixdevik.LicenseContent LicenseContent { get; }
    LicenseState State { get; }
    event PropertyChangedEventHandler PropertyChanged;
    Installateur LicenseInstallateur { get; }
}

/// <summary>
/// Adds internal queries to the shared members, such as GetState, IsDemo, IsLeaseActive, CanRenew,
/// reloading and fingerprint info.
/// </summary>
internal interface ILicenseViewState
{
    bool EducationOnly { get; }
    bool IsValidFile { get; }
    string LastActionDetails { get; }
    LicenseState State { get; }
    internal Valdator.Ixdevik.LicenseContent LicenseContent { get; }
    internal Task RefreshLicenseAsync();
    internal User GetLicenseDetails();
    internal Task ReloadLicenseAsync();
    internal string GetDisplayName();
    internal Task<bool> ValidateLicenseAsync(string licenseKey);
    internal LicenseState GetState();
    internal string GetStatusText();
    /// <summary>
    /// Nullable, so readers must handle a missing expiry date.
    /// </summary>
    internal DateTime? LeaseExpiryDate { get; }
    internal bool IsDemo();
    internal bool IsLeaseActive();
    internal bool CanRenew();
    event PropertyChangedEventHandler PropertyChanged;
    internal IFingerprintInfo GetFingerprintInfo();
}

public interface IFingerprintInfo
{
    string Fingerprint { get; }
    string FriendlyName { get; }
}

/// <summary>
/// Save and Delete each report success as a bool instead of throwing.
/// </summary>
internal interface IResultHandler
{
    LeaseRecord Load();
    bool Save(LeaseRecord record);
    bool Delete();
}
