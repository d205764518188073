/*
 * Tracks the application's licensing state by combining a license record kept in a local store
 * with answers from a remote service reached through _adminCenterService. CheckLicenseAsync reads
 * the stored ticket and asks the service to verify it. It then either persists the returned record
 * or falls back to validating the stored one. RenewLeaseAsync requests a fresh record for this
 * device. Both routes decode records with GetLicenseNonEnforcing, then check expiry, device
 * fingerprint and remote-session permission. Each route ends in ResetDetails, which writes the
 * shared state properties and raises PropertyChanged for each one that changes.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using log4net;

[Priority(215)]
internal sealed class LicenseManager2 : LicenseCheckerBase, INotifyPropertyChanged
{
    private readonly IResultHandler _licenseStore;
    private readonly IPdfExporter _adminCenterService;
    private readonly IStringComparer _signatureVerifier;
    private readonly IClock _dateTimeProvider;
    private readonly IFingerprintInfo _deviceFingerprintService;
    private readonly IRemoteSessionInfo _machineService;
    private readonly ITextStore _stringResources;
    private LicenseStatus _state;
    private string _stateDetails;
    private string _lastActionDetails;
    private LicenseInfo _lease;
    private bool _contactWithAdminCenterFailed;

    public int timeoutSeconds = 252;

    /// <summary>
    /// One logger for the class, keyed by the declaring type.
    /// </summary>
    private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    public LicenseManager2(
        IResultHandler licenseStore,
        IPdfExporter adminCenterService,
        IStringComparer signatureVerifier,
        IClock dateTimeProvider,
        IFingerprintInfo deviceFingerprintService,
        IRemoteSessionInfo machineService,
        ITextStore stringResources)
    {
        // Every dependency is required; a null argument fails construction at once rather than at
        // the first license check.
        _licenseStore = licenseStore ?? throw new ArgumentNullException(nameof(licenseStore));
        _adminCenterService = adminCenterService ?? throw new ArgumentNullException(nameof(adminCenterService));
        _signatureVerifier = signatureVerifier ?? throw new ArgumentNullException(nameof(signatureVerifier));
        _dateTimeProvider = dateTimeProvider ?? throw new ArgumentNullException(nameof(dateTimeProvider));
        _deviceFingerprintService = deviceFingerprintService ?? throw new ArgumentNullException(nameof(deviceFingerprintService));
        _machineService = machineService ?? throw new ArgumentNullException(nameof(machineService));
        _stringResources = stringResources ?? throw new ArgumentNullException(nameof(stringResources));
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    public LicenseStatus State
    {
        get => _state;
        // Like the other state setters, this raises PropertyChanged only when the value actually
        // changes, so repeated ResetDetails calls with the same state stay silent.
        private set
        {
            if (_state == value)
            {
                return;
            }
            _state = value;
            RaisePropertyChanged(nameof(State));
        }
    }

    public string StateDetails
    {
        get => _stateDetails;
        private set
        {
            if (_stateDetails == value)
            {
                return;
            }
            _stateDetails = value;
            RaisePropertyChanged(nameof(StateDetails));
        }
    }

    public string LastActionDetails
    {
        get => _lastActionDetails;
        private set
        {
            if (_lastActionDetails == value)
            {
                return;
            }
            _lastActionDetails = value;
            RaisePropertyChanged(nameof(LastActionDetails));
        }
    }

    public LicenseInfo Lease
    {
        get => _lease;
        private set
        {
            // Compared by reference, so a new LicenseInfo with identical content still raises
            // PropertyChanged.
            if (ReferenceEquals(_lease, value))
            {
                return;
            }
            _lease = value;
            RaisePropertyChanged(nameof(Lease));
        }
    }

    public bool ContactWithAdminCenterFailed
    {
        get => _contactWithAdminCenterFailed;
        private set
        {
            if (_contactWithAdminCenterFailed == value)
            {
                return;
            }
            _contactWithAdminCenterFailed = value;
            RaisePropertyChanged(nameof(ContactWithAdminCenterFailed));
        }
    }

    public IFingerprintInfo DeviceInfo => _deviceFingerprintService;

    /// <summary>
    /// Explicit implementation, reachable only through a LicenseCheckerBase reference; it runs the
    /// full check and discards its boolean result.
    /// </summary>
    async Task LicenseCheckerBase.CheckLicenseAtApplicationLaunchAsync()
    {
        await CheckLicenseAsync();
    }

    public string GetLicenseKey()
    {
        return GetLicenseCodeFromLocalStorage();
    }

    public Task<bool> DeleteLicenseAsync()
    {
        // Deletion is refused unless State still holds the enum's default value, the same value
        // that CanCommunicateWithAdminCenter treats as blocking.
        if (State != default(LicenseStatus))
        {
            Log.Warn($"License request can not be done; current state is '{State}'");
            return Task.FromResult(false);
        }

        return Task.FromResult(_licenseStore.Delete());
    }

    /// <summary>
    /// Writes the record straight to the store with no state check and no validation, wrapping the
    /// synchronous result in a completed task.
    /// </summary>
    public Task<bool> SaveLicenseAsync(LeaseRecord licenseCode)
    {
        return Task.FromResult(_licenseStore.Save(licenseCode));
    }

    /// <summary>
    /// Each assignment raises its own notification synchronously, so a handler reacting to State
    /// still sees the previous StateDetails, ContactWithAdminCenterFailed and LastActionDetails.
    /// </summary>
    private void ResetDetails(LicenseInfo lease, LicenseStatus state, string stateDetails, bool contactWithAdminCenterFailed, string lastActionDetails)
    {
        Lease = lease;
        State = state;
        StateDetails = stateDetails;
        ContactWithAdminCenterFailed = contactWithAdminCenterFailed;
        LastActionDetails = lastActionDetails;

        Log.Info($"License state: '{State}', details: '{StateDetails}', ContactWithAdminCenterFailed: '{ContactWithAdminCenterFailed}', last action details: '{lastActionDetails}'");
    }

    private bool IsLicenseRevoked(ResourceHandle<LeaseRecord> result, string licenseCode)
    {
        // A result of kind 403 that carries no record counts as revoked; any other failure, or a
        // null result, falls through to the caller's other paths.
        if (result != null && !result.HasTarget() && result.GetKind() == 403)
        {
            // Overwrites the stored record with one holding only the ticket. The code survives for
            // the next CheckLicenseAsync call, while the lease data and its signature are dropped.
            SaveLicenseCode(licenseCode);
            ResetDetails(null, LicenseStatus.Unlicensed_LicenseNotRenewed, result.GetSource()?.Detail, result.IsUnresolved(), result.GetSource()?.Detail);
            return true;
        }

        return false;
    }

    /// <summary>
    /// Fallback used when the service returned no usable record: validates the locally stored
    /// record instead. The parameter only passes through to ContactWithAdminCenterFailed.
    /// </summary>
    private void UpdateLicenseStateAfterContactingAdminCenter(bool contactWithAdminCenterFailed)
    {
        // Check the license code stored in local storage.
        var storedLicenseCode = _licenseStore.Load();
        var licenseCode = GetLicenseNonEnforcing(storedLicenseCode);
        if (licenseCode == null)
        {
            // A missing record means demo mode; a record that exists but fails decoding or the
            // comparer check is reported as invalid with a localized message.
            if (storedLicenseCode == null)
            {
                Log.Info("License code not found in local app settings. Application is in demo mode.");
                ResetDetails(null, LicenseStatus.Unlicensed_Demo, null, contactWithAdminCenterFailed, null);
                return;
            }

            Log.Warn("License code found in app settings, but it is not valid.");
            ResetDetails(null, LicenseStatus.Unlicensed_LeaseInvalid, _stringResources.GetString("Licensing_LicenseCodeInvalidMessage"), contactWithAdminCenterFailed, null);
            return;
        }

        var leaseExpirationDate = licenseCode.GetTarget()?.License?.Expires?.Date;
        // The License expiry is checked first; a date strictly before today, such as yesterday,
        // gives Unlicensed_LicenseExpired, while today itself still passes. The lease is kept on
        // Lease so its data stays visible.
        if (leaseExpirationDate != null && leaseExpirationDate < _dateTimeProvider.GetNow().Date)
        {
            Log.Info("License code found in app settings, but the lease is expired.");
            ResetDetails(licenseCode.GetTarget(), LicenseStatus.Unlicensed_LicenseExpired, null, contactWithAdminCenterFailed, null);
            return;
        }

        var endDate = licenseCode.GetTarget()?.Expires.Date;
        // If the target is null, endDate is null and the lifted comparison is false, so this check
        // passes.
        if (endDate < _dateTimeProvider.GetNow().Date)
        {
            Log.Info("License code found in app settings, but the license expired.");
            ResetDetails(licenseCode.GetTarget(), LicenseStatus.Unlicensed_LeaseExpired, null, contactWithAdminCenterFailed, null);
            return;
        }

        // Check that the license has the correct fingerprint.
        if (_deviceFingerprintService.Fingerprint != licenseCode.GetTarget().Device?.Fingerprint)
        {
            Log.Warn($"License is not valid. Invalid fingerprint in license code.");
            ResetDetails(null, LicenseStatus.Unlicensed_LeaseInvalid, _stringResources.GetString("Licensing_LicenseCodeFingerprintNotMatchMessage"), contactWithAdminCenterFailed, null);
            return;
        }

        if (_machineService.IsRemoteSession && !licenseCode.GetTarget().License.Options.AllowRemoteSessions)
        {
            Log.Warn("License is disabled for Remote App");
            ResetDetails(null, LicenseStatus.Unlicensed_LeaseInvalid, _stringResources.GetString("Licensing_LicenseDisabledForRemoteApp"), contactWithAdminCenterFailed, null);
            return;
        }

        // Passing every check yields a licensed state; the warning variant depends only on
        // StartWarning, see IsInWarningPeriod.
        LicenseStatus state = IsInWarningPeriod(licenseCode.GetTarget()) ? LicenseStatus.Licensed_LeaseWarning : LicenseStatus.Licensed_LeaseOK;
        Log.Info($"Lease code found and applied to license: '{state}'");
        ResetDetails(licenseCode.GetTarget(), state, null, contactWithAdminCenterFailed, null);
    }

    /// <summary>
    /// Applies a record the service returned. The same checks run as in the local fallback, but the
    /// record is saved before any of them, so even an expired or mismatched record replaces the
    /// stored one.
    /// </summary>
    private async Task PersistLicense(LeaseRecord licenseCode, NodeDescriptor license, bool deviceHasBeenActivated)
    {
        if (license == null)
        {
            throw new ArgumentNullException("License is null.");
        }
        if (license.GetTarget() == null)
        {
            throw new ArgumentException("License is null.");
        }
        if (licenseCode == null)
        {
            throw new ArgumentNullException("Lease is null");
        }

        SaveLicenseRecord(licenseCode);

        var expirationDate = license.GetTarget().License?.Expires?.Date;

        // Check the license has already expired.
        if (expirationDate != null && expirationDate < _dateTimeProvider.GetNow().Date)
        {
            Log.Warn("License expired.");
            ResetDetails(license.GetTarget(), LicenseStatus.Unlicensed_LicenseExpired, null, false, null);
            return;
        }

        // Check the lease expiration date.
        var endDate = license.GetTarget().Expires.Date;
        if (endDate < _dateTimeProvider.GetNow().Date)
        {
            Log.Warn("Lease code expired. Zero LeaseDays left.");
            ResetDetails(license.GetTarget(), LicenseStatus.Unlicensed_LeaseExpired, null, false, null);
            return;
        }

        // Check that the license has the correct fingerprint.
        if (_deviceFingerprintService.Fingerprint != license.GetTarget().Device?.Fingerprint)
        {
            Log.Warn($"License is not valid. Invalid fingerprint in license code.");
            ResetDetails(null, LicenseStatus.Unlicensed_LeaseInvalid, _stringResources.GetString("Licensing_LicenseCodeFingerprintNotMatchMessage"), false, _stringResources.GetString("Licensing_LicenseCodeFingerprintNotMatchMessage"));

            // Only the CheckLicenseAsync path passes true. RenewLeaseAsync passes false, so a
            // renewal whose result also mismatches the fingerprint does not trigger yet another
            // renewal.
            if (deviceHasBeenActivated)
            {
                await RenewLeaseAsync(license.GetTarget().License?.Id ?? string.Empty);
            }
            return;
        }

        if (_machineService.IsRemoteSession && !license.GetTarget().License.Options.AllowRemoteSessions)
        {
            Log.Warn("License is disabled for Remote App");
            ResetDetails(null, LicenseStatus.Unlicensed_LeaseInvalid, _stringResources.GetString("Licensing_LicenseDisabledForRemoteApp"), false, _stringResources.GetString("Licensing_LicenseDisabledForRemoteApp"));
            return;
        }

        var state = IsInWarningPeriod(license.GetTarget()) ? LicenseStatus.Licensed_LeaseWarning : LicenseStatus.Licensed_LeaseOK;
        Log.Info($"License persisted: '{state}'");
        ResetDetails(license.GetTarget(), state, null, false, null);
    }

    /// <summary>
    /// Requests a new record for this device's fingerprint and friendly name. Returns true when a
    /// record was persisted, whatever state PersistLicense then sets, and also on a kind-403
    /// refusal.
    /// </summary>
    public async Task<bool> RenewLeaseAsync(string licenseCode)
    {
        // Returns false without calling the service while State is Checking, which stops
        // overlapping requests, or while State holds the default value.
        if (!CanCommunicateWithAdminCenter())
        {
            return false;
        }

        // The current state is captured before switching to Checking so it can be restored if the
        // call fails for any reason other than kind 403.
        var contactAdminCenterLicenseState = State;
        var contactAdminCenterDetails = StateDetails;
        var contactAdminCenterLease = Lease;

        // Change the license state to checking.
        ResetDetails(contactAdminCenterLease, LicenseStatus.Checking, null, false, null);

        var adminCenterResult = await _adminCenterService.ExportPdfAsync(licenseCode, _deviceFingerprintService.Fingerprint, _deviceFingerprintService.FriendlyName);

        // If there is an error, inform the admin user.
        if (!adminCenterResult.HasTarget())
        {
            if (adminCenterResult.GetSource() != null && !string.IsNullOrEmpty(adminCenterResult.GetSource().LogInformation))
            {
                Log.Error(adminCenterResult.GetSource().LogInformation);
            }

            if (adminCenterResult.GetKind() == 403)
            {
                ResetDetails(null, LicenseStatus.Unlicensed_LicenseNotRenewed, adminCenterResult.GetSource()?.Detail, adminCenterResult.IsUnresolved(), adminCenterResult.GetSource()?.Detail);
                return true;
            }

            // On an ordinary failure the earlier state returns. Only ContactWithAdminCenterFailed
            // and LastActionDetails change, which reports the failure without losing a working
            // license.
            ResetDetails(contactAdminCenterLease, contactAdminCenterLicenseState, contactAdminCenterDetails, adminCenterResult.IsUnresolved(), adminCenterResult.GetSource()?.Detail);
            return false;
        }

        var lease = adminCenterResult.GetTarget();
        var updatedLicense = GetLicenseNonEnforcing(lease);
        if (updatedLicense == null)
        {
            // The service answered with a record that fails decoding or the comparer check; this
            // is treated as invalid rather than restoring the previous state.
            ResetDetails(null, LicenseStatus.Unlicensed_LeaseInvalid, _stringResources.GetString("Licensing_ProductLicenseNotFoundAdminCenterMessage"), adminCenterResult.IsUnresolved(), null);
            return false;
        }

        await PersistLicense(lease, updatedLicense, false);
        return true;
    }

    /// <summary>
    /// Returns true only when the service returned a record that decodes and passes the comparer
    /// check; every other route returns false after setting State.
    /// </summary>
    public async Task<bool> CheckLicenseAsync()
    {
        // Lease is kept while checking so listeners still have the last known license during the
        // network call.
        ResetDetails(Lease, LicenseStatus.Checking, null, false, null);

        string storedLicenseCode = GetLicenseCodeFromLocalStorage();
        if (string.IsNullOrEmpty(storedLicenseCode))
        {
            ResetDetails(null, LicenseStatus.Unlicensed_Demo, null, false, null);
            Log.Info("No license code in app settings. Running in demo mode.");
            return false;
        }

        var adminCenterResult = await VerifyLicenseCodeWithAdminCenter(storedLicenseCode);
        if (IsLicenseRevoked(adminCenterResult, storedLicenseCode))
        {
            Log.Info("License code in app settings is valid, but the license has been revoked.");
            return false;
        }
        // A null target, for example after a failed call, makes GetLicenseNonEnforcing return null
        // and sends control to the local fallback below.
        var lic = GetLicenseNonEnforcing(adminCenterResult.GetTarget());
        if (lic != null)
        {
            await PersistLicense(adminCenterResult.GetTarget(), lic, true);
            return true;
        }

        UpdateLicenseStateAfterContactingAdminCenter(adminCenterResult.IsUnresolved());
        // Overrides whatever StateDetails the fallback set, such as its invalid-code message, with
        // the service's detail. This can be null when the result carries no source.
        StateDetails = LastActionDetails = adminCenterResult.GetSource()?.Detail;
        return false;
    }

    /// <summary>
    /// Compares dates only. With StartWarning on the 10th, the warning state begins on the 10th
    /// itself and continues afterwards.
    /// </summary>
    private bool IsInWarningPeriod(LicenseInfo lease)
    {
        return lease != null &&
               lease.StartWarning.HasValue &&
               lease.StartWarning.Value.Date <= _dateTimeProvider.GetNow().Date;
    }

    private bool CanCommunicateWithAdminCenter()
    {
        return State != default(LicenseStatus) && State != LicenseStatus.Checking;
    }

    public bool LeaseIsExpired
    {
        get
        {
            // Expired only when the date is strictly before today; a lease ending today still
            // counts as valid, and a null Lease never counts as expired.
            var leaseExpirationDate = Lease?.Expires.Date;
            return leaseExpirationDate != null &&
                   leaseExpirationDate < _dateTimeProvider.GetNow().Date;
        }
    }

    public bool LicenseIsExpired
    {
        get
        {
            // Unlike LeaseIsExpired this also tolerates a missing License or a missing License
            // expiry, both giving false.
            var expirationDate = Lease?.License?.Expires?.Date;
            return expirationDate != null &&
                   expirationDate < _dateTimeProvider.GetNow().Date;
        }
    }

    /// <summary>
    /// Get the license code from local storage.
    /// </summary>
    private string GetLicenseCodeFromLocalStorage() =>
        _licenseStore.Load()?.Ticket;

    /// <summary>
    /// Builds a record with empty Lease and LeaseSignature so the stored ticket alone is kept.
    /// </summary>
    private void SaveLicenseCode(string licenseCode)
    {
        var licenseCodeObject = new LeaseRecord
        {
            Lease = string.Empty,
            LeaseSignature = string.Empty,
            Ticket = licenseCode
        };
        _licenseStore.Save(licenseCodeObject);
    }

    private bool SaveLicenseRecord(LeaseRecord updatedLicenseCode)
    {
        return _licenseStore.Save(updatedLicenseCode);
    }

    /// <summary>
    /// Creates a license descriptor, rendering license data to human readable format.
    /// </summary>
    /// <param name="licenseCode">Activated license code</param>
    private NodeDescriptor GetLicenseNonEnforcing(LeaseRecord licenseCode)
    {
        if (licenseCode == null)
        {
            return null;
        }

        if (string.IsNullOrWhiteSpace(licenseCode.Ticket))
        {
            return null;
        }

        var lic = GetLicenseFromCode(licenseCode.Lease);
        if (lic == null)
        {
            return null;
        }

        if (!IsLicenseCodeSigned(licenseCode))
        {
            return null;
        }

        var license = new NodeDescriptor();
        license.SetTarget(lic);
        // The descriptor's label carries the ticket, and its target carries the decoded
        // LicenseInfo that callers read through GetTarget.
        license.SetLabel(licenseCode.Ticket);
        return license;
    }

    private bool IsLicenseCodeSigned(LeaseRecord licCode)
    {
        // The record passes only when the comparer reports Lease and LeaseSignature as equal,
        // ignoring case.
        return _signatureVerifier.AreEqualIgnoreCase(licCode.Lease, licCode.LeaseSignature);
    }

    private LicenseInfo GetLicenseFromCode(string authorizedByInBase64)
    {
        try
        {
            // Lease holds Base64 text of UTF-8 JSON. Web defaults make property names match
            // case-insensitively, in camel-case form.
            var encodedJson = Convert.FromBase64String(authorizedByInBase64);
            return JsonSerializer.Deserialize<LicenseInfo>(Encoding.UTF8.GetString(encodedJson), new JsonSerializerOptions(JsonSerializerDefaults.Web));
        }
        catch
        {
        }
        // Any failure, such as bad Base64, malformed JSON or a null input, is swallowed and
        // reported as null, which callers treat as an invalid record.
        return null;
    }

    private async Task<ResourceHandle<LeaseRecord>> VerifyLicenseCodeWithAdminCenter(string licenseCode)
    {
        Log.Info("Contacting admin center for verification of locally stored license code.");
        var adminCenterResult = await _adminCenterService.ExportPdfSimpleAsync(licenseCode);
        // The result may be null; the log records its kind, or the word null, before the caller
        // inspects it.
        Log.Info("Contacting admin center for verification of locally stored license code => Result: " + (adminCenterResult != null ? adminCenterResult.GetKind().ToString() : "null"));
        return adminCenterResult;
    }

    /// <summary>
    /// CallerMemberName fills the name automatically when called from a setter, but every caller
    /// here passes it explicitly with nameof.
    /// </summary>
    private void RaisePropertyChanged([CallerMemberName] string propertyName = "")
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
