/*
 * Tracks the application's license status by combining results from an admin-center client with an
 * activation key kept in a local key store, and publishes each change through PropertyChanged. At
 * startup, ReloadLicenseAsync runs the client's launch check, maps the client status onto
 * LicenseState in OnActivationInformationUpdated, and falls back to the stored activation key when
 * the result is demo. RefreshLicenseAsync repeats this with the client's full check. The import
 * methods first delete the client's current license and then load new material.
 * IsValidLicensedFile gates the retry settings and EducationOnly, and it is re-evaluated on every
 * read.
 */
using Valdator.Licening;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Valdator.Ixdevik.Cloud.Dto;

[Priority(128)]
public sealed partial class LicenseManager : INotifyPropertyChanged, ILicenseState, ILicenseViewState
{
    /// <summary>
    /// Supplies State, StateDetails, LastActionDetails, Lease and the expiry flags that every
    /// status path reads.
    /// </summary>
    private readonly LicenseCheckerBase _adminCenterClient;
    private readonly IFingerprintInfo _fingerprintInfo;
    /// <summary>
    /// GetName returns the stored activation key used by LoadLicense. ImportKeyFileAsync passes
    /// imported text to MatchesName.
    /// </summary>
    private readonly INamedValue _keyStore;
    /// <summary>
    /// Read only by GetLicenseDetails, which skips every field taken from it while it is null.
    /// </summary>
    private Instellingen? _settings;
    private LicenseContent? _licenseContent;
    public event PropertyChangedEventHandler? PropertyChanged;

    public LicenseState State
    {
        get => field;
        // Unlike the other setters, this one has no equality check, so it raises a notification on
        // every assignment, even when the value is unchanged.
        private set
        {
            field = value;
            LastKnownState = value;
            OnPropertyChanged(ResourceStrings.GetString(-1794988567));
        }
    }
    /// <summary>
    /// Keeps the last settled state: NotStarted and Checking are transient and never overwrite it, so
    /// the view can show the previous outcome while a check runs.
    /// </summary>
    private LicenseState LastKnownState { get => field; set { if (value != LicenseState.NotStarted && value != LicenseState.Checking) field = value; } }
    /// <summary>
    /// The view reads the last settled state rather than State, so it never sees NotStarted or
    /// Checking.
    /// </summary>
    LicenseState ILicenseViewState.GetState() => LastKnownState;

    private string? _lastLicenseSource = null;
    string? ILicenseViewState.GetStatusText() => _lastLicenseSource;
    private void UpdateInternalState(string? source)
    {
        // Skips the notification when the text is unchanged. Null-to-null is also treated as no
        // change.
        if (_lastLicenseSource == source) return;
        _lastLicenseSource = source;
        OnPropertyChanged(ResourceStrings.GetString(-1794914524));
    }

    public string? LastActionDetails { get => field; private set { if (field == value) return; field = value; OnPropertyChanged(ResourceStrings.GetString(-1794988662)); } }

    async Task ILicenseViewState.ReloadLicenseAsync()
    {
        // Only a manager still in NotStarted starts this load; once any state is set, later calls
        // return without doing anything.
        if (State != LicenseState.NotStarted) return;
        // Clears the status text and details before the check, so old messages are not shown
        // beside the Checking state.
        State = LicenseState.Checking;
        UpdateInternalState(null);
        LastActionDetails = null;
        await SyncLicenseState();
        // Demo here comes from the default branch of SyncLicenseState, meaning the client reported
        // no recognised status. In that case the locally stored activation key is tried instead.
        if (State == LicenseState.Unlicensed_Demo)
        {
            await LoadLicense();
        }
    }

    public string GetLicenseSummary()
    {
        return _adminCenterClient.GetLicenseKey();
    }

    /// <summary>
    /// Has no NotStarted guard, so it can run at any time. It uses the client's full check rather
    /// than the launch check.
    /// </summary>
    public async Task RefreshLicenseAsync()
    {
        State = LicenseState.Checking;
        UpdateInternalState(null);
        LastActionDetails = null;
        await _adminCenterClient.CheckLicenseAsync();
        // Passes the client's LastActionDetails and lease for every status, whereas
        // SyncLicenseState passes null details and drops the lease for LeaseInvalid.
        OnActivationInformationUpdated(_adminCenterClient.State, _adminCenterClient.StateDetails, _adminCenterClient.LastActionDetails, _adminCenterClient.Lease);
        if (State == LicenseState.Unlicensed_Demo)
        {
            await LoadLicense();
        }
    }

    public async Task<bool> ValidateLicenseAsync(string licenseJson)
    {
        return await LoadActivationKey(licenseJson);
    }

    /// <summary>
    /// Any exception, from path validation, the file read or the key load, becomes a false result.
    /// </summary>
    public async Task<bool> LoadLicenseFile(string licenseFilePath)
    {
        try
        {
            PathGuard.ValidateFileName(licenseFilePath, ResourceStrings.GetString(-1794914450));
            var licenseContent = File.ReadAllText(licenseFilePath);
            return await LoadActivationKey(licenseContent);
        }
        catch (Exception)
        {
            return false;
        }
    }

    internal async Task<bool> ImportKeyFileAsync(string filePath)
    {
        try
        {
            PathGuard.ValidateFileName(filePath, ResourceStrings.GetString(-1794918874));
            // The existing license is deleted before the file is read, so a read that fails
            // afterwards still leaves it removed and returns false.
            await _adminCenterClient.DeleteLicenseAsync();
            var keyContent = File.ReadAllText(filePath);
            return _keyStore.MatchesName(keyContent);
        }
        catch (Exception)
        {
            return false;
        }
    }

    internal async Task<bool> ImportActivationFileAsync(string filePath)
    {
        try
        {
            PathGuard.ValidateFileName(filePath, ResourceStrings.GetString(-1794918874));
            await _adminCenterClient.DeleteLicenseAsync();
            // Web defaults match JSON property names case-insensitively and in camelCase.
            var lease = JsonSerializer.Deserialize<LeaseRecord>(File.ReadAllText(filePath), new JsonSerializerOptions(JsonSerializerDefaults.Web));
            return await _adminCenterClient.SaveLicenseAsync(lease);
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Checks run in this order: a lease exists, content was parsed, the license is not expired,
    /// the lease is not expired, the version requirement is met, and the reference is not
    /// blocklisted. The first failing check returns false.
    /// </summary>
    private bool IsValidLicensedFile()
    {
        if (!HasLease()) return false;
        if (LicenseContent is null) return false;
        if (LicenseIsExpired) return false;
        if (IsLeaseExpired()) return false;
        string validFromVersion = LicenseContent.ValidFromVersion;
        // An empty ValidFromVersion skips this check. Otherwise a negative comparison of the entry
        // version against ValidFromVersion rejects the file.
        if (!string.IsNullOrEmpty(validFromVersion) && VersionComparer.CompareVersions(VersionComparer.GetEntryVersion(), validFromVersion) < 0) return false;
        if (IsReferenceListed()) return false;
        return true;
    }

    public bool IsValidFile => IsValidLicensedFile();

    public LicenseContent? LicenseContent { get => _licenseContent; private set { if (_licenseContent == value) return; _licenseContent = value; OnPropertyChanged(ResourceStrings.GetString(-1794914502)); } }
    private volatile bool _stopLeaseRetrieval;

    /// <summary>
    /// A null LicenseContent makes the lifted comparison false, and so does an ExpiryDate equal to
    /// DateTime.MaxValue.
    /// </summary>
    bool ILicenseViewState.IsLeaseActive() => LicenseContent?.ExpiryDate < DateTime.MaxValue;
    private bool LicenseIsExpired => _adminCenterClient.LicenseIsExpired;
    /// <summary>
    /// Reports false while a check runs, whatever the expiry flag says.
    /// </summary>
    bool ILicenseViewState.IsDemo() => State != LicenseState.Checking && LicenseIsExpired;
    internal bool HasLease() => _adminCenterClient.Lease is not null;
    public DateTime? LeaseExpiryDate => _adminCenterClient.Lease?.Expires.Date;
    internal bool IsLeaseExpired() => _adminCenterClient.LeaseIsExpired;
    /// <summary>
    /// Contains is an ordinal, case-sensitive match. A null content, installateur or name yields
    /// false.
    /// </summary>
    public bool IsControleOrganisme => LicenseContent?.Installateur?.Naam?.Contains(ResourceStrings.GetString(-1794914347)) ?? false;
    public Installateur? LicenseInstallateur => LicenseContent?.Installateur;
    public bool EducationOnly => LicenseContent is not null && IsValidLicensedFile() && LicenseContent.EducationOnly == true;
    /// <summary>
    /// When the file is invalid or AllowRetry has set the flag, retries are limited to 5. Otherwise
    /// the count is int.MaxValue.
    /// </summary>
    public int RetryReadFileNumberOfRetries => !IsValidLicensedFile() || _stopLeaseRetrieval ? 5 : int.MaxValue;
    /// <summary>
    /// Pairs with the retry count: 1 second in the bounded case, int.MaxValue otherwise.
    /// </summary>
    public int RetryReadFileTimeoutSeconds => !IsValidLicensedFile() || _stopLeaseRetrieval ? 1 : int.MaxValue;
    /// <summary>
    /// True in exactly the cases where the two properties above are bounded.
    /// </summary>
    public bool RetryReadFile => !IsValidLicensedFile() || _stopLeaseRetrieval;

    IFingerprintInfo ILicenseViewState.GetFingerprintInfo() => _fingerprintInfo;
    /// <summary>
    /// Renewal is offered only when contacting the admin center failed.
    /// </summary>
    bool ILicenseViewState.CanRenew() => _adminCenterClient.ContactWithAdminCenterFailed;

    string? ILicenseViewState.GetDisplayName()
    {
        if (LicenseContent is null) return null;
        // Whitespace-only PartnerId values are reported as null, just like missing ones.
        if (string.IsNullOrWhiteSpace(LicenseContent.PartnerId))
            return null;
        return LicenseContent.PartnerId;
    }

    /// <summary>
    /// Five statuses keep the client's lease, LeaseInvalid discards it, and any other status
    /// becomes demo with no status text. LastActionDetails is cleared in all cases.
    /// </summary>
    private async Task SyncLicenseState()
    {
        await _adminCenterClient.CheckLicenseAtApplicationLaunchAsync();
        switch (_adminCenterClient.State)
        {
            case LicenseStatus.Unlicensed_LicenseNotRenewed:
            case LicenseStatus.Unlicensed_LicenseExpired:
            case LicenseStatus.Unlicensed_LeaseExpired:
            case LicenseStatus.Licensed_LeaseOK:
            case LicenseStatus.Licensed_LeaseWarning:
                OnActivationInformationUpdated(_adminCenterClient.State, _adminCenterClient.StateDetails, null, _adminCenterClient.Lease);
                break;

            case LicenseStatus.Unlicensed_LeaseInvalid:
                OnActivationInformationUpdated(_adminCenterClient.State, _adminCenterClient.StateDetails, null, null);
                break;

            default:
                OnActivationInformationUpdated(LicenseStatus.Unlicensed_Demo, null, null, null);
                break;
        }
    }

    /// <summary>
    /// An empty key means demo with no content. A key that LoadActivationKey accepts ends here. Any
    /// other key leaves the manager unverified, with the client's messages shown.
    /// </summary>
    private async Task LoadLicense()
    {
        var activationKey = _keyStore.GetName();

        if (string.IsNullOrEmpty(activationKey))
        {
            State = LicenseState.Unlicensed_Demo;
            UpdateInternalState(null);
            LicenseContent = null;
            return;
        }

        if (await LoadActivationKey(activationKey)) return;

        State = LicenseState.Unlicensed_LocalActivationKeyNotVerified;
        UpdateInternalState(_adminCenterClient.StateDetails);
        LastActionDetails = _adminCenterClient.LastActionDetails;
        // The unverified key is still parsed so its content can be displayed. The result is null
        // if parsing fails.
        LicenseContent = ReadLicenseContent(activationKey);
    }

    /// <summary>
    /// Fields from LicenseContent or _settings keep their defaults on the returned User when the
    /// source is null.
    /// </summary>
    public User GetLicenseDetails()
    {
        var details = new User();
        details.Application = ResourceStrings.GetString(-1795011818);
        details.ApplicationVersion = VersionComparer.GetEntryVersion();
        if (LicenseContent is not null)
        {
            var content = LicenseContent;
            details.LicenseExpiryDate = content.ExpiryDate;
            details.LicenseReference = content.Reference;
            details.PartnerId = content.PartnerId;
        }
        if (_settings is not null)
        {
            details.Language = _settings.Taal;
            if (_settings.Gebruiker is not null)
            {
                details.NamedUser = _settings.Gebruiker.Naam;
            }
            details.Fingerprint = _settings.Id;
        }
        return details;
    }

    /// <summary>
    /// The key is two-layer XML: an outer License element whose Content string holds a second XML
    /// document for LicenseContent. An empty Content, a type mismatch or any exception gives null.
    /// </summary>
    private LicenseContent? ReadLicenseContent(string activationKey)
    {
        try
        {
            var sr = new StringReader(activationKey);
            if (new System.Xml.Serialization.XmlSerializer(typeof(Valdator.Licening.License)).Deserialize(sr) is Valdator.Licening.License activation)
            {
                if (string.IsNullOrEmpty(activation?.Content)) return null;
                sr = new StringReader(activation.Content);
                if (new System.Xml.Serialization.XmlSerializer(typeof(LicenseContent)).Deserialize(sr) is LicenseContent license)
                {
                    return license;
                }
            }
        }
        catch
        {
        }
        return null;
    }

    /// <summary>
    /// Each recognised LicenseStatus maps to the LicenseState of the same name. Every other value,
    /// including Unlicensed_Demo itself, falls to the default branch.
    /// </summary>
    private void OnActivationInformationUpdated(LicenseStatus state, string? licenseKey, string? licenseError, LicenseInfo? lease)
    {
        switch (state)
        {
            case LicenseStatus.Licensed_LeaseWarning:
                State = LicenseState.Licensed_LeaseWarning;
                break;

            case LicenseStatus.Licensed_LeaseOK:
                State = LicenseState.Licensed_LeaseOK;
                break;

            case LicenseStatus.Unlicensed_LicenseNotRenewed:
                State = LicenseState.Unlicensed_LicenseNotRenewed;
                break;

            case LicenseStatus.Unlicensed_LicenseExpired:
                State = LicenseState.Unlicensed_LicenseExpired;
                break;

            case LicenseStatus.Unlicensed_LeaseExpired:
                State = LicenseState.Unlicensed_LeaseExpired;
                break;

            case LicenseStatus.Unlicensed_LeaseInvalid:
                State = LicenseState.Unlicensed_LeaseInvalid;
                break;

            default:
                State = LicenseState.Unlicensed_Demo;
                break;
        }
        // The licenseKey argument becomes the view's status text. Callers pass the client's
        // StateDetails here.
        UpdateInternalState(licenseKey);
        LastActionDetails = licenseError;
        // LicenseContent is rebuilt from the lease on every update, so a call with a null lease
        // passes null to CreateLicenseContent.
        LicenseContent = LicenseContentExtensions.CreateLicenseContent(lease);
    }

    internal void AllowRetry()
    {
        // Setting this flag switches the three retry properties to their bounded values even while
        // the file is valid. Volatile makes the write visible to threads reading those properties.
        _stopLeaseRetrieval = true;
    }

    /// <summary>
    /// Compares the reference, which may be null, against the blocklist's hashes.
    /// </summary>
    private bool IsReferenceListed() => WordBlocklist.IsBlockedHash(LicenseContent?.Reference);

    private void OnPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
