/*
 * Backs the licence activation screen. It reads the live state, licence content and device
 * fingerprint from m_authorizationCenter and turns them into localized texts, colours and
 * visibility flags through the text store. It also exposes async commands for activation, lease
 * renewal, navigation, clipboard copies and help. Every notification goes through
 * OnPropertyChanged, which first refreshes the can-execute state of the three guarded commands and
 * then raises PropertyChanged. CreateCommands must therefore run before any change is raised. Most
 * getters dereference m_resourceStore, so ResourceStore must be set before bindings read them.
 * Most flags also require Idle, so they collapse while a check is running.
 */
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;

namespace Valdator.Ixdevik.ViewModels;

[TargetType(typeof(IActivationScreenBindeable))]
public partial class ActivationViewModel : IActivationScreenBindeable, INotifyPropertyChanged
{
    /// <summary>
    /// Key of the AssemblyMetadataAttribute on the entry assembly that
    /// ReadBuildFlavorFromEntryAssembly looks for.
    /// </summary>
    private const string BuildFlavorMetadataKey = "Ixdevik.BuildFlavor";
    /// <summary>
    /// Resource key returned by ResolveBuildChannelResourceKey for the "BETA_RC" flavor.
    /// </summary>
    private const string BuildChannelBetaRcResourceKey = "Text.ViewModel.ActivationViewModel.BuildChannel.BetaRC";
    /// <summary>
    /// Resource key returned by ResolveBuildChannelResourceKey for the "Debug" flavor.
    /// </summary>
    private const string BuildChannelDebugResourceKey = "Text.ViewModel.ActivationViewModel.BuildChannel.Debug";
    /// <summary>
    /// Resource key returned by ResolveBuildChannelResourceKey for any unrecognised flavor,
    /// including null.
    /// </summary>
    private const string BuildChannelDevelopmentResourceKey = "Text.ViewModel.ActivationViewModel.BuildChannel.Development";
    /// <summary>
    /// Single source of licence state, content, fingerprint and the validate and refresh
    /// operations; every derived property reads it on each get, with no caching in this class.
    /// </summary>
    private readonly ILicenseViewState m_authorizationCenter;
    /// <summary>
    /// Replaced only through the ResourceStore setter, so the language-change listener stays
    /// attached to exactly one store.
    /// </summary>
    private ITextStore? m_resourceStore;
    private IClipboardService? m_clipboardManager;

    private string? m_activationkey;
    private string? m_lastActionDetails;
    private bool m_allowEnterOtherActivationKey;
    /// <summary>
    /// Optional; each navigation command returns a completed task and does nothing when it is null.
    /// </summary>
    private readonly IWebNavigator? m_adminCenterWebsiteNavigator;
    /// <summary>
    /// BuildChannelText returns an empty string while this is null or empty.
    /// </summary>
    private readonly string? m_buildChannelResourceKey;

    public event PropertyChangedEventHandler? PropertyChanged;

    public ITextStore? ResourceStore
    {
        get
        {
            return m_resourceStore;
        }

        // Unhooks the previous store before hooking the new one, so a replaced store no longer
        // triggers refreshes and the listener is never added twice; null is rejected with
        // ArgumentNullException.
        set
        {
            if (m_resourceStore is not null)
            {
                m_resourceStore.RemoveTextChangedListener(ResourceStore_LanguageChanged);
            }

            m_resourceStore = value ?? throw new ArgumentNullException(nameof(value));
            m_resourceStore.AddTextChangedListener(ResourceStore_LanguageChanged);
        }
    }

    /// <summary>
    /// Assigned by CreateCommands; the default! initialiser only silences nullability until then.
    /// </summary>
    public IAsyncRelayCommand ActivateCommand { get; private set; } = default!;

    public IAsyncRelayCommand NavigateToShopCommand { get; private set; } = default!;

    public IAsyncRelayCommand NavigateToLicenseManagementCommand { get; private set; } = default!;

    public IAsyncRelayCommand NavigateToLicenseeDetailsCommand { get; private set; } = default!;

    public IAsyncRelayCommand EnterOtherActivationKeyCommand { get; private set; } = default!;

    public IAsyncRelayCommand CloseEnterOtherActivationKeyCommand { get; private set; } = default!;

    public IAsyncRelayCommand CopyDeviceFingerprintCommand { get; private set; } = default!;

    public IAsyncRelayCommand CopyLicenseCodeCommand { get; private set; } = default!;

    public IAsyncRelayCommand RenewLeaseCommand { get; private set; } = default!;

    public IAsyncRelayCommand OpenSettingsCommand { get; private set; } = default!;

    public IAsyncRelayCommand OpenManualCommand { get; private set; } = default!;

    public IAsyncRelayCommand OpenSymbolsDocumentCommand { get; private set; } = default!;

    public IAsyncRelayCommand OpenRemoteHelpCommand { get; private set; } = default!;

    public string DebugInfo
    {
        get
        {
            // Shows the raw enum name of the current State.
            return $"state = {m_authorizationCenter.State}";
        }
    }

    public bool DebugInfoVisible
    {
        get
        {
            return false;
        }
    }

    /// <summary>
    /// Gets the display version of the currently running Ixdevik application.
    /// </summary>
    public string VersionText
    {
        get
        {
            // GetEntryAssembly can return null, for example when not started from a managed entry
            // point, so the executing assembly is the fallback; a missing Version becomes 0.0.0.
            Assembly? assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            Version version = assembly.GetName().Version ?? new Version(0, 0, 0);
            string informationalVersion =
                assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion
                ?? string.Empty;

            // Drops build metadata after '+', e.g. "1.4.2-beta.3+abc" becomes "1.4.2-beta.3".
            int buildMetadataIndex = informationalVersion.IndexOf('+');
            if (buildMetadataIndex >= 0)
            {
                informationalVersion = informationalVersion[..buildMetadataIndex];
            }

            int prereleaseIndex = informationalVersion.IndexOf('-');
            string prerelease = prereleaseIndex < 0
                ? string.Empty
                : informationalVersion[prereleaseIndex..];

            return $"v{version.Major}.{version.Minor}.{version.Build}{prerelease}";
        }
    }

    /// <summary>
    /// Gets the build channel text shown above the application version.
    /// </summary>
    public string BuildChannelText
    {
        get
        {
            if (!string.IsNullOrEmpty(m_buildChannelResourceKey))
            {
                // Looks up the channel label in the current language.
                return m_resourceStore!.GetString(m_buildChannelResourceKey);
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// Toon de letters van het line in de txtactivatiesleutelref
    /// </summary>
    public string ActivationRefText
    {
        get
        {
            // Shows a fixed English placeholder when the licence content or its reference is
            // missing or empty.
            if (!string.IsNullOrEmpty(LicenseCode))
            {
                return LicenseCode;
            }

            return "<Here comes the licensekey>";
        }
    }

    public string ExpiryDateColorHex
    {
        get
        {
            // Expired is checked first, so an expired licence is red even if LicenseAlmostExpired
            // were also true; orange is for almost expired, black otherwise.
            if (LicenseIsExpired)
                return "#FF0000";
            if (LicenseAlmostExpired)
                return "#FFA500";

            return "#000000";
        }
    }

    public string Header
    {
        get
        {
            // Uses the key built from the enum name of State, e.g.
            // "Text.ViewModel.ActivationViewModel.Header.Unlicensed_Demo".
            return m_resourceStore!.GetString(this.HeaderResourceId);
        }
    }

    public string HeaderDetails
    {
        get
        {
            string headerdetails = m_resourceStore!.GetString(this.HeaderDetailsResourceId);
            // Only in this state are the centre's raw LastActionDetails appended on a new line.
            // They are not passed through the text store here.
            if (m_authorizationCenter.State == LicenseState.Unlicensed_LocalActivationKeyNotVerified)
            {
                headerdetails = $"{headerdetails}{Environment.NewLine}{m_authorizationCenter.LastActionDetails}";
            }

            return headerdetails;
        }
    }

    public LicenseState AuthorizationCenterState
    {
        get
        {
            return m_authorizationCenter.State;
        }
    }

    public LicenseState AuthorizationCenterStableState
    {
        get
        {
            // Reads GetState() rather than the State property; BadgeText is keyed on this value.
            return m_authorizationCenter.GetState();
        }
    }

    public string StateDetails => m_authorizationCenter.GetStatusText();

    public string BadgeText
    {
        get
        {
            // Example: a result of Licensed_LeaseWarning looks up
            // "Text.AuthorizationHelper.StateDetails.Licensed_LeaseWarning".
            string resourceId = $"Text.AuthorizationHelper.StateDetails.{this.AuthorizationCenterStableState}";
            return m_resourceStore!.GetString(resourceId);
        }
    }

    public string? LastActionDetails
    {
        get
        {
            return m_lastActionDetails;
        }

        // Only Activate and RenewLease write this. An unchanged value raises nothing.
        private set
        {
            if (m_lastActionDetails == value)
            {
                return;
            }

            m_lastActionDetails = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Hidden during a check even when a message is still stored.
    /// </summary>
    public bool LastActionDetailsVisible => !string.IsNullOrWhiteSpace(this.LastActionDetails) && this.Idle;

    /// <summary>
    /// Shown only in the demo, lease-invalid and not-renewed states, and only when idle.
    /// </summary>
    public bool ShopLinkVisible => (m_authorizationCenter.State == LicenseState.Unlicensed_Demo || m_authorizationCenter.State == LicenseState.Unlicensed_LeaseInvalid || m_authorizationCenter.State == LicenseState.Unlicensed_LicenseNotRenewed) && Idle;

    /// <summary>
    /// The parentheses matter: demo and lease-invalid show the entry box even while checking. Other
    /// states show it only when idle and the user has opened other-key mode.
    /// </summary>
    public bool EnterActivationKeyVisible => m_authorizationCenter.State == LicenseState.Unlicensed_Demo || m_authorizationCenter.State == LicenseState.Unlicensed_LeaseInvalid || (Idle && AllowEnterOtherActivationKey);

    public string? ActivationKey
    {
        get
        {
            return m_activationkey;
        }

        // Also the input checked by CanActivate; a change raises a null-name notification, which
        // re-evaluates ActivateCommand.
        set
        {
            if (m_activationkey == value)
            {
                return;
            }

            m_activationkey = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Each read calls GetFingerprintInfo again; DeviceFriendlyName does the same.
    /// </summary>
    public string? DeviceFingerprint => m_authorizationCenter.GetFingerprintInfo().Fingerprint;

    public string? DeviceFriendlyName => m_authorizationCenter.GetFingerprintInfo().FriendlyName;

    public bool AllowEnterOtherActivationKey
    {
        get
        {
            return m_allowEnterOtherActivationKey;
        }

        // Toggled by the two other-key commands and cleared after a successful activation. It
        // feeds several visibility flags, the entry header and RenewLeaseVisible.
        set
        {
            if (m_allowEnterOtherActivationKey == value)
            {
                return;
            }

            m_allowEnterOtherActivationKey = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// True only in other-key mode while idle and when the shop link is hidden.
    /// </summary>
    public bool ShowEnterOtherActivationKeyDialog => this.AllowEnterOtherActivationKey && Idle && !ShopLinkVisible;

    /// <summary>
    /// Also the can-execute of EnterOtherActivationKeyCommand, so the link and the command switch
    /// off together. It is false whenever the primary entry box or the shop link is shown.
    /// </summary>
    public bool EnterOtherActivationKeyVisible => !EnterActivationKeyVisible && (Idle || AllowEnterOtherActivationKey) && !ShopLinkVisible;

    /// <summary>
    /// Picks the header text for other-key mode or for normal entry.
    /// </summary>
    public string EnterActivationKeyHeader => m_resourceStore!.GetString(AllowEnterOtherActivationKey ? "Text.ViewModel.ActivationViewModel.EnterOtherActivationKey" : "Text.ViewModel.ActivationViewModel.EnterActivationKey");

    /// <summary>
    /// Not a pure complement of ShopLinkVisible: both are false while checking.
    /// </summary>
    public bool LeaseDetailsVisible => m_authorizationCenter.State != LicenseState.Unlicensed_Demo && m_authorizationCenter.State != LicenseState.Unlicensed_LeaseInvalid && m_authorizationCenter.State != LicenseState.Unlicensed_LicenseNotRenewed && Idle;

    public string? LicenseeName => m_authorizationCenter.LicenseContent?.Installateur?.Naam;

    public string? LicenseeVat => m_authorizationCenter.LicenseContent?.Installateur?.Ondernemingsnummer;

    public string? LicenseCode => m_authorizationCenter.LicenseContent?.Reference;

    /// <summary>
    /// True only when the lease is active and licence content exists, because LicenseExpiryDateText
    /// is null otherwise.
    /// </summary>
    public bool LicenseExpiryInfoVisible => !string.IsNullOrWhiteSpace(this.LicenseExpiryDateText);

    public string LicenseVersion
    {
        get
        {
            // Education-only is checked first, so content with both flags set shows the education
            // text. Empty means no content or neither flag, which hides the row through
            // LicenseShowVersion.
            if (m_authorizationCenter.LicenseContent?.EducationOnly ?? false)
            {
                return m_resourceStore!.GetString("Text.LicenseVersionType.EducationOnly");
            }

            if (m_authorizationCenter.LicenseContent?.AllowRemoteSessions ?? false)
            {
                return m_resourceStore!.GetString("Text.LicenseVersionType.Full");
            }

            return string.Empty;
        }
    }

    public string? CloseReason => m_authorizationCenter.LicenseContent?.CloseReason;

    public bool LicenseShowVersion => !string.IsNullOrEmpty(this.LicenseVersion);
    public string? LicenseExpiryHeaderText
    {
        get
        {
            // No header while the lease is not active, matching LicenseExpiryDateText.
            if (!m_authorizationCenter.IsLeaseActive())
            {
                return null;
            }

            // LicenseIsExpired is the IsDemo result, so "expired" here follows the demo check
            // rather than comparing dates.
            string expiryHeaderResourceId = LicenseIsExpired ? "Text.License.ExpiredHeader" : "Text.License.ValidUntilHeader";
            return m_resourceStore!.GetString(expiryHeaderResourceId);
        }
    }

    public string? LicenseExpiryDateText
    {
        get
        {
            if (!m_authorizationCenter.IsLeaseActive())
            {
                return null;
            }

            // Fixed day-month-year format with dashes, using the invariant culture, so the date
            // layout does not follow the UI language; null when there is no content.
            return m_authorizationCenter.LicenseContent?.ExpiryDate.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture);
        }
    }

    public bool LicenseAlmostExpired
    {
        get
        {
            // Requires the LeaseWarning state outside demo and a known lease expiry equal to the
            // content's ExpiryDate. With no content the right side is null, so the comparison is
            // false.
            return !m_authorizationCenter.IsDemo() && m_authorizationCenter.State == LicenseState.Licensed_LeaseWarning && m_authorizationCenter.LeaseExpiryDate.HasValue && m_authorizationCenter.LeaseExpiryDate == m_authorizationCenter.LicenseContent?.ExpiryDate;
        }
    }

    public bool LicenseIsExpired
    {
        get
        {
            return m_authorizationCenter.IsDemo();
        }
    }

    public bool RenewLeaseVisible
    {
        get
        {
            // Also the can-execute of RenewLeaseCommand: false while checking or when the centre
            // cannot renew.
            if (!Idle || !m_authorizationCenter.CanRenew())
            {
                return false;
            }

            // The `is ... or ...` pattern binds before &&, so other-key mode hides renewal in all
            // four states.
            return m_authorizationCenter.State is LicenseState.Unlicensed_LicenseExpired or LicenseState.Unlicensed_LeaseExpired or LicenseState.Licensed_LeaseWarning or LicenseState.Unlicensed_LocalActivationKeyNotVerified
                && !AllowEnterOtherActivationKey;
        }
    }

    public string? RenewLeaseText
    {
        get
        {
            // Null when renewal is impossible, independent of Idle, unlike RenewLeaseVisible.
            if (!m_authorizationCenter.CanRenew())
            {
                return null;
            }

            switch (m_authorizationCenter.State)
            {
                case LicenseState.Unlicensed_LicenseExpired:
                    return m_resourceStore!.GetString("Text.ViewModel.ActivationViewModel.RenewLeaseTextLicenseExpired");
                case LicenseState.Unlicensed_LeaseExpired:
                    return m_resourceStore!.GetString("Text.ViewModel.ActivationViewModel.RenewLeaseTextUnlicensedLeaseExpired");
                case LicenseState.Licensed_LeaseWarning:
                    // The only case with a date argument, formatted like the expiry date; a
                    // missing lease date passes a null argument.
                    return m_resourceStore!.FormatTextArgs("Text.ViewModel.ActivationViewModel.RenewLeaseTextLicensedLeaseWarning", new object[] { m_authorizationCenter.LeaseExpiryDate?.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture)! });
                case LicenseState.Unlicensed_LocalActivationKeyNotVerified:
                    return m_resourceStore!.FormatTextArgs("Text.ViewModel.ActivationViewModel.RenewLeaseTextUnlicensedLocalActivationKeyNotVerified", Array.Empty<object>());
                default:
                    // Any state outside the four listed ones gets a generic text.
                    return m_resourceStore!.GetString("Text.ViewModel.ActivationViewModel.RenewLeaseTextUnlicensedLeaseExpiredDefault");
            }
        }
    }

    private string HeaderResourceId
    {
        get
        {
            // Built from the enum name, one resource key per LicenseState member.
            return $"Text.ViewModel.ActivationViewModel.Header.{this.AuthorizationCenterStateValue}";
        }
    }

    private string HeaderDetailsResourceId
    {
        get
        {
            // The almost-expired case overrides the per-state details key.
            return this.LicenseAlmostExpired ? "Text.ViewModel.ActivationViewModel.HeaderDetails.LicensedAlmostExpired" : $"Text.ViewModel.ActivationViewModel.HeaderDetails.{this.AuthorizationCenterStateValue}";
        }
    }

    private string AuthorizationCenterStateValue
    {
        get
        {
            // Matches the state's name against the declared enum names. For a defined value this
            // equals ToString(). For an undefined numeric value there is no match, so null is
            // returned and the key ends in a bare dot.
            List<string> authorizationCenterStateValues = new List<string>(Enum.GetNames(typeof(LicenseState)));
            return authorizationCenterStateValues.FirstOrDefault(v => v == m_authorizationCenter.State.ToString())!;
        }
    }

    /// <summary>
    /// Same lookup as BuildChannelText, but for an explicitly given flavor.
    /// </summary>
    internal string ResolveBuildChannelText(string? buildFlavor)
    {
        string resourceKey = ResolveBuildChannelResourceKey(buildFlavor);

        if (!string.IsNullOrEmpty(resourceKey))
        {
            return m_resourceStore!.GetString(resourceKey);
        }

        return string.Empty;
    }

    internal static string ResolveBuildChannelResourceKey(string? buildFlavor)
    {
        // Exact, case-sensitive matches: "VERBose" gives no channel text. Null, or e.g. "beta_rc",
        // falls to the development key.
        return buildFlavor switch
        {
            "VERBose" => string.Empty,
            "BETA_RC" => BuildChannelBetaRcResourceKey,
            "Debug" => BuildChannelDebugResourceKey,
            _ => BuildChannelDevelopmentResourceKey,
        };
    }

    /// <summary>
    /// Returns null if there is no entry assembly, no metadata entry with this key, or a null
    /// value. The first matching attribute wins, and surrounding whitespace is trimmed.
    /// </summary>
    private static string? ReadBuildFlavorFromEntryAssembly()
    {
        Assembly? entryAssembly = Assembly.GetEntryAssembly();

        if (entryAssembly is null)
        {
            return null;
        }

        return entryAssembly
            .GetCustomAttributes<AssemblyMetadataAttribute>()
            .FirstOrDefault(a => a.Key == BuildFlavorMetadataKey)?
            .Value?.Trim();
    }

    /// <summary>
    /// Only Activate, EnterOtherActivationKey and RenewLease get predicates, matching the three
    /// commands UpdateCommands refreshes.
    /// </summary>
    private void CreateCommands()
    {
        this.ActivateCommand = new AsyncRelayCommand(
            execute: Activate,
            canExecute: CanActivate);

        this.NavigateToShopCommand = new AsyncRelayCommand(
            execute: NavigateToShop);

        this.NavigateToLicenseManagementCommand = new AsyncRelayCommand(
            execute: NavigateToLicenseManagement);

        this.NavigateToLicenseeDetailsCommand = new AsyncRelayCommand(
            execute: NavigateToLicenseeDetails);

        this.EnterOtherActivationKeyCommand = new AsyncRelayCommand(
            execute: EnterOtherActivationKey,
            canExecute: () => EnterOtherActivationKeyVisible);

        this.CloseEnterOtherActivationKeyCommand = new AsyncRelayCommand(
            execute: CloseEnterOtherActivationKey);

        this.CopyDeviceFingerprintCommand = new AsyncRelayCommand(
            execute: CopyDeviceFingerPrint);

        this.CopyLicenseCodeCommand = new AsyncRelayCommand(
            execute: CopyLicenseCode);

        this.RenewLeaseCommand = new AsyncRelayCommand(
            execute: RenewLease,
            canExecute: () => RenewLeaseVisible);

        this.OpenSettingsCommand = new AsyncRelayCommand(
            execute: OpenSettings);

        this.OpenManualCommand = new AsyncRelayCommand(
            execute: OpenManual);

        this.OpenSymbolsDocumentCommand = new AsyncRelayCommand(
            execute: OpenSymbolsDocument);

        this.OpenRemoteHelpCommand = new AsyncRelayCommand(
            execute: OpenRemoteHelp);
    }

    /// <summary>
    /// Runs on every notification, because the predicates read State and the key, which change
    /// without the commands noticing.
    /// </summary>
    private void UpdateCommands()
    {
        this.ActivateCommand.NotifyCanExecuteChanged();
        this.EnterOtherActivationKeyCommand.NotifyCanExecuteChanged();
        this.RenewLeaseCommand.NotifyCanExecuteChanged();
    }

    private Task NavigateToShop()
    {
        return m_adminCenterWebsiteNavigator?.NavigateToWebshopAsync() ?? Task.CompletedTask;
    }

    private Task NavigateToLicenseManagement()
    {
        // Passes the current licence reference, which may be null when there is no content.
        return m_adminCenterWebsiteNavigator?.NavigateToLicenseManagementAsync(m_authorizationCenter.LicenseContent?.Reference) ?? Task.CompletedTask;
    }

    private Task NavigateToLicenseeDetails()
    {
        return m_adminCenterWebsiteNavigator?.NavigateToLicenseeDetailsAsync() ?? Task.CompletedTask;
    }

    private async Task Activate()
    {
        try
        {
            // The keyboard is hidden before awaiting validation and restored in finally, even if
            // ValidateLicenseAsync throws. The old message is cleared so it does not outlive the
            // new attempt.
            ShellLauncher.Current().HideSoftKeyboard();
            this.LastActionDetails = null;

            // The null-forgiving key relies on CanActivate having required non-blank text when run
            // through the command.
            bool activatedGlobal = await m_authorizationCenter.ValidateLicenseAsync(this.ActivationKey!);

            // On success, leave other-key mode and clear the input; the resulting notifications
            // disable ActivateCommand because the key is now empty.
            if (activatedGlobal)
            {
                this.AllowEnterOtherActivationKey = false;
                this.ActivationKey = null;
            }

            if (!string.IsNullOrEmpty(m_authorizationCenter.LastActionDetails))
            {
                // The centre's detail is used as a format text with no arguments, then wrapped in
                // the error template; RenewLease passes it as a plain argument instead.
                this.LastActionDetails = ResourceStore!.FormatTextArgs("Text.Detail.CommandResult.WithError", new object[] { this.ResourceStore!.FormatTextArgs(m_authorizationCenter.LastActionDetails, Array.Empty<object>()) });
            }
        }
        finally
        {
            ShellLauncher.Current().RestoreSoftKeyboard();
        }
    }

    private Task EnterOtherActivationKey()
    {
        // The setter's notification refreshes the visibility flags and the can-execute state of
        // both guarded commands.
        AllowEnterOtherActivationKey = true;
        return Task.CompletedTask;
    }

    private Task CloseEnterOtherActivationKey()
    {
        AllowEnterOtherActivationKey = false;
        return Task.CompletedTask;
    }

    private Task CopyDeviceFingerPrint()
    {
        // Blank fingerprints are skipped; reading the property again calls GetFingerprintInfo a
        // second time.
        if (!string.IsNullOrWhiteSpace(DeviceFingerprint))
        {
            m_clipboardManager!.SetText(DeviceFingerprint);
        }

        return Task.CompletedTask;
    }

    private Task CopyLicenseCode()
    {
        if (!string.IsNullOrWhiteSpace(LicenseCode))
        {
            m_clipboardManager!.SetText(LicenseCode);
        }

        return Task.CompletedTask;
    }

    private async Task RenewLease()
    {
        // No keyboard handling and no try here; the message is cleared first, as in Activate.
        this.LastActionDetails = null;

        await m_authorizationCenter.RefreshLicenseAsync();

        if (!string.IsNullOrEmpty(m_authorizationCenter.LastActionDetails))
        {
            this.LastActionDetails = ResourceStore!.FormatTextArgs("Text.Detail.CommandResult.WithError", new object[] { m_authorizationCenter.LastActionDetails });
        }
    }

    private Task OpenSettings()
    {
        // The dialog service is resolved from the global locator at call time, not injected.
        return ServiceHost.GetServiceLocator().GetRequiredService<IApplicationDialogService>().ShowSettingsDialogAsync();
    }

    private Task OpenManual()
    {
        return m_adminCenterWebsiteNavigator?.NavigateToManualAsync() ?? Task.CompletedTask;
    }

    private Task OpenSymbolsDocument()
    {
        // The file name comes from the text store, so each language can point to its own document.
        string? fileName = m_resourceStore!.GetString("Text.Activation.SymbolsDocumentFileName");

        TryOpenLocalFile(fileName);

        return Task.CompletedTask;
    }

    private Task OpenRemoteHelp()
    {
        // Opens a fixed external download page through the shell launcher, independent of the
        // website navigator.
        string rustDesk = "https://rustdesk.com/download";
        ShellLauncher.Current().NavigateTo(rustDesk);
        return Task.CompletedTask;
    }

    private static void TryOpenLocalFile(string? relativeFileName)
    {
        // Null or empty names do nothing.
        if (string.IsNullOrEmpty(relativeFileName))
        {
            return;
        }

        try
        {
            // Resolved against the application base directory. Path.Combine returns the second
            // part unchanged if it is rooted. Any exception from combining or opening is
            // swallowed, so the command never faults.
            string filePath = Path.Combine(AppContext.BaseDirectory, relativeFileName);
            ShellLauncher.Current().OpenFile(filePath);            
        }
        catch
        {
        }
    }

    private bool CanActivate()
    {
        // Needs non-blank key text and an idle state.
        return !string.IsNullOrWhiteSpace(this.ActivationKey) && this.Idle;
    }

    /// <summary>
    /// Not idle while the state is NotStarted or Checking. Most visibility flags and CanActivate
    /// require idle, so those controls hide or disable during a check.
    /// </summary>
    private bool Idle
    {
        get
        {
            // NotStarted and Checking are the only non-idle states.
            return m_authorizationCenter.State != LicenseState.NotStarted && m_authorizationCenter.State != LicenseState.Checking;
        }
    }

    private void AuthorizationCenterPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Raises with a null name, so bindings re-read every property whatever changed in the
        // centre.
        OnPropertyChanged();
    }

    private void ResourceStore_LanguageChanged(object? sender, EventArgs e)
    {
        // A language switch re-reads every localized getter through the null-name notification.
        OnPropertyChanged();
    }

    /// <summary>
    /// Takes no caller-member attribute, so the setters above raise with a null name, meaning all
    /// properties.
    /// </summary>
    private void OnPropertyChanged(string? propertyName = null)
    {
        UpdateCommands();
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    // =================================================================
    // Button Labels
    // =================================================================

    public string ButtonInstellingen => ResourceStore?.GetString("Text.Activation.Button.Settings") ?? string.Empty;
    /// <summary>
    /// Unlike the other getters these are null-safe and yield empty strings until a store is set.
    /// </summary>
    public string ButtonHandleiding => ResourceStore?.GetString("Text.Activation.Button.Manual") ?? string.Empty;
    public string ButtonOverzichtSymbolen => ResourceStore?.GetString("Text.Activation.Button.SymbolsDocument") ?? string.Empty;
    public string ButtonHulpOpAfstand => ResourceStore?.GetString("Text.Activation.Button.RemoteHelp") ?? string.Empty;
    public string LicenseeHeader => ResourceStore?.GetString("Text.Activation.Licensee.Header") ?? string.Empty;

    public string ButtonActiveer => ResourceStore?.GetString("Text.Activation.Button.Activate") ?? string.Empty;
    public string ButtonGaNaarWebshop => ResourceStore?.GetString("Text.Activation.Button.GoToShop") ?? string.Empty;
    public string ButtonBeheerLicenties => ResourceStore?.GetString("Text.Activation.Button.ManageLicenses") ?? string.Empty;
    public string ButtonBeheerLicentienemer => ResourceStore?.GetString("Text.Activation.Button.ManageLicensee") ?? string.Empty;
    public string ButtonControleerVerbinding => ResourceStore?.GetString("Text.Activation.Button.CheckConnection") ?? string.Empty;

    public string ShopInfoText => ResourceStore?.GetString("Text.Activation.ShopInfo") ?? string.Empty;
    public string ManageLicensesInfoText => ResourceStore?.GetString("Text.Activation.ManageLicenses") ?? string.Empty;

    public string LicenseCodeLabel => ResourceStore?.GetString("Text.Activation.LicenseCodeLabel") ?? string.Empty;
    public string LicenseVersionLabel => ResourceStore?.GetString("Text.Activation.LicenseVersionLabel") ?? string.Empty;

    public string RenewHeader => ResourceStore?.GetString("Text.Activation.RenewHeader") ?? string.Empty;
    public string ComputerIdLabel => ResourceStore?.GetString("Text.Activation.ComputerIdLabel") ?? string.Empty;
    public string CopyToClipboardTooltip => ResourceStore?.GetString("Text.Activation.CopyToClipboardTooltip") ?? string.Empty;
    public string EnterOtherKeyLink => ResourceStore?.GetString("Text.Activation.EnterOtherKeyLink") ?? string.Empty;
    public string ActivationKeyPlaceholder => ResourceStore?.GetString("Text.Activation.ActivationKeyPlaceholder") ?? string.Empty;

    /// <summary>
    /// Raises each label by name; every call also re-runs UpdateCommands, once per label.
    /// </summary>
    public void RaiseLocalizedLabelChanges()
    {
        OnPropertyChanged(nameof(ButtonInstellingen));
        OnPropertyChanged(nameof(ButtonHandleiding));
        OnPropertyChanged(nameof(ButtonOverzichtSymbolen));
        OnPropertyChanged(nameof(ButtonHulpOpAfstand));
        OnPropertyChanged(nameof(LicenseeHeader));
        OnPropertyChanged(nameof(ButtonActiveer));
        OnPropertyChanged(nameof(ButtonGaNaarWebshop));
        OnPropertyChanged(nameof(ButtonBeheerLicenties));
        OnPropertyChanged(nameof(ButtonBeheerLicentienemer));
        OnPropertyChanged(nameof(ButtonControleerVerbinding));
        OnPropertyChanged(nameof(ShopInfoText));
        OnPropertyChanged(nameof(ManageLicensesInfoText));
        OnPropertyChanged(nameof(LicenseCodeLabel));
        OnPropertyChanged(nameof(LicenseVersionLabel));
        OnPropertyChanged(nameof(RenewHeader));
        OnPropertyChanged(nameof(ComputerIdLabel));
        OnPropertyChanged(nameof(CopyToClipboardTooltip));
        OnPropertyChanged(nameof(EnterOtherKeyLink));
        OnPropertyChanged(nameof(ActivationKeyPlaceholder));
    }
}
