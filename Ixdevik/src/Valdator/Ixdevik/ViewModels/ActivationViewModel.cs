/*
 * A view model for an activation screen that reads license state from a license file center taken
 * from DIContainer and turns it into localized texts, visibility flags and commands for a bound
 * view. Resource keys are mostly built from the name of the current state value, so texts follow
 * the state without per-state code. A change reported by the file center, a language change, or a
 * change to ActivationKey, LastActionDetails or AllowEnterOtherActivationKey all end in
 * OnPropertyChanged(null). That call refreshes three commands' can-execute state and then tells
 * the view to reread every property. Commands wrap async handlers for activating a key, renewing
 * the lease, website navigation, toggling the other-key entry and copying the device fingerprint.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;

using Valdator;
using Valdator.Globalization;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Cloud;
using Valdator.Ixdevik.Globals;
using Valdator.Ixdevik.Platform;
using Valdator.Ixdevik.ViewModels;

namespace Valdator.Ixdevik.ViewModels
{
    public class ActivationViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Source of all license state; it is resolved from the container rather than passed in, so
        /// the container must have an ILicenseFileCenter registered before construction.
        /// </summary>
        private readonly ILicenseFileCenter fileCenter;
        private IResourceStore resourceStore;
        private IClipboardManager clipboardManager;
        private string activationKey;
        private string lastActionDetails;
        /// <summary>
        /// Set by the enter/close other-key commands and cleared after a successful activation; it
        /// feeds several of the visibility flags below.
        /// </summary>
        private bool allowEnterOtherActivationKey;
        /// <summary>
        /// Optional; when null, the three navigation handlers do nothing and return null instead of
        /// a task.
        /// </summary>
        private readonly IAdminCenterWebsiteNavigator adminCenterWebsiteNavigator;

        public event PropertyChangedEventHandler PropertyChanged;

        public IResourceStore ResourceStore
        {
            get
            {
                return resourceStore;
            }
            set
            {
                // The handler is detached from the old store first, so only the current store's
                // language changes trigger a refresh.
                if (resourceStore != null)
                {
                    resourceStore.LanguageChanged -= OnLanguageChanged;
                }
                resourceStore = value ?? throw new ArgumentNullException("resourceStore");
                resourceStore.LanguageChanged += OnLanguageChanged;
            }
        }

        public ActivationViewModel(IResourceStore resourceStore, IClipboardManager clipboardManager, IAdminCenterWebsiteNavigator adminCenterWebsiteNavigator = null)
        {
            this.fileCenter = DIContainer.Instance.Get<ILicenseFileCenter>();
            this.resourceStore = resourceStore ?? throw new ArgumentNullException("resourceStore");
            this.clipboardManager = clipboardManager ?? throw new ArgumentNullException("clipboardManager");
            this.adminCenterWebsiteNavigator = adminCenterWebsiteNavigator;

            // Both subscriptions lead to OnPropertyChanged(null), so any license or language
            // change makes the view reread every binding.
            this.fileCenter.PropertyChanged += OnLicenseePropertyChanged;
            this.resourceStore.LanguageChanged += OnLanguageChanged;

            // OnPropertyChanged dereferences the command properties through RaiseICommandEvents,
            // so they must exist before any notification is raised.
            InitCommands();
        }

        public string DebugInfo => $"STATE={fileCenter.State}";
        public bool DebugInfoVisible => false;

        /// <summary>
        /// The key is built from the state name, e.g. state Unlicensed_Demo gives
        /// "Title_IxdevikFileCenterState_Unlicensed_Demo".
        /// </summary>
        public string Header => resourceStore.GetSafe(GetResourceName());

        public string HeaderDetails
        {
            get
            {
                string name = resourceStore.GetSafe(GetHeaderDetailResourceName());
                // Only in this state is the file center's raw, unlocalized detail text appended on
                // its own line under the localized description.
                if (fileCenter.State == IxdevikFileCenterState.Unlicensed_LocalActivationKeyNotVerified)
                {
                    name += Environment.NewLine + fileCenter.LastActionDetails;
                }
                return name;
            }
        }

        public IxdevikFileCenterState AuthorizationCenterState => fileCenter.State;

        /// <summary>
        /// BadgeText also calls GetState(), while most other members here read the State property.
        /// </summary>
        public IxdevikFileCenterState AuthorizationCenterStableState => fileCenter.GetState();

        public string StateDetails => fileCenter.GetLastErrorText();

        public string BadgeText
        {
            get
            {
                // The fixed prefix is joined to the full enum name, e.g. Unlicensed_Demo gives
                // "ActivationCenterBadgeDescription_Unlicensed_Unlicensed_Demo".
                string name = "ActivationCenterBadgeDescription_Unlicensed_" + fileCenter.GetState().ToString();
                return resourceStore.GetSafe(name);
            }
        }

        public string LastActionDetails
        {
            get { return lastActionDetails; }
            private set
            {
                // Assigning the current value does nothing, which avoids a full refresh of every
                // binding.
                if (lastActionDetails == value)
                {
                    return;
                }
                lastActionDetails = value;
                OnPropertyChanged(null);
            }
        }

        /// <summary>
        /// Shown only when there is text and the state is neither Undefined nor Checking.
        /// </summary>
        public bool LastActionDetailsVisible => !string.IsNullOrWhiteSpace(LastActionDetails) && CanDisplayHeaderAndDetails();

        /// <summary>
        /// The shop link is offered only in the Demo, LeaseInvalid and LicenseNotRenewed states.
        /// </summary>
        public bool ShopLinkVisible => ((AuthorizationCenterState == IxdevikFileCenterState.Unlicensed_Demo || AuthorizationCenterState == IxdevikFileCenterState.Unlicensed_LeaseInvalid || AuthorizationCenterState == IxdevikFileCenterState.Unlicensed_LicenseNotRenewed) && CanDisplayHeaderAndDetails());

        /// <summary>
        /// In Demo or LeaseInvalid the key entry is always shown; in any other state it appears
        /// only after the user asks to enter another key and the state is displayable.
        /// </summary>
        public bool EnterActivationKeyVisible => AuthorizationCenterState == IxdevikFileCenterState.Unlicensed_Demo || AuthorizationCenterState == IxdevikFileCenterState.Unlicensed_LeaseInvalid || (CanDisplayHeaderAndDetails() && AllowEnterOtherActivationKey);

        // Sleutel, ingegeven maar nog niet bevestigd (geactiveerd)
        public string ActivationKey
        {
            get { return activationKey; }
            set
            {
                if (activationKey == value)
                {
                    return;
                }
                activationKey = value;
                OnPropertyChanged(null);
            }
        }

        public string DeviceFingerprint => fileCenter.GetDeviceInfo().Fingerprint;

        public string DeviceFriendlyName => fileCenter.GetDeviceInfo().FriendlyName;

        public bool AllowEnterOtherActivationKey
        {
            get { return allowEnterOtherActivationKey; }
            set
            {
                if (allowEnterOtherActivationKey == value)
                {
                    return;
                }
                allowEnterOtherActivationKey = value;
                OnPropertyChanged(null);
            }
        }

        public bool ShowEnterOtherActivationKeyDialog => AllowEnterOtherActivationKey && CanDisplayHeaderAndDetails() && !ShopLinkVisible;

        /// <summary>
        /// The link shows only while the main key entry and the shop link are hidden. For example,
        /// with the flag true and state Checking, EnterActivationKeyVisible is false and the middle
        /// clause is true, so the link is visible.
        /// </summary>
        public bool EnterOtherActivationKeyVisible => !EnterActivationKeyVisible && (CanDisplayHeaderAndDetails() || AllowEnterOtherActivationKey) && !ShopLinkVisible;

        public string EnterActivationKeyHeader => resourceStore.GetSafe(AllowEnterOtherActivationKey ? "AC_OVERVIEW_SUBTITLE_1" : "AC_OVERVIEW_SUBTITLE_5");

        /// <summary>
        /// Shown in the displayable states where the shop link is not offered.
        /// </summary>
        public bool LeaseDetailsVisible => (fileCenter.State != IxdevikFileCenterState.Unlicensed_Demo && fileCenter.State != IxdevikFileCenterState.Unlicensed_LeaseInvalid && fileCenter.State != IxdevikFileCenterState.Unlicensed_LicenseNotRenewed && CanDisplayHeaderAndDetails());

        public string LicenseeName => fileCenter.LicenseContent?.Installateur?.Naam;

        public string LicenseeVat => fileCenter.LicenseContent?.Installateur?.Ondernemingsnummer;

        public string LicenseCode => fileCenter.LicenseContent?.Reference;

        public bool LicenseExpiryInfoVisible => !string.IsNullOrWhiteSpace(LicenseExpiryDateText);

        /// <summary>
        /// EducationOnly takes precedence over AllowRemoteSessions; with neither, or with no
        /// license content, the empty result turns LicenseShowVersion off.
        /// </summary>
        public string LicenseVersion
        {
            get
            {
                if (fileCenter.LicenseContent?.EducationOnly ?? false)
                {
                    return resourceStore.GetSafe("App_Info_Version_English");
                }
                if (fileCenter.LicenseContent?.AllowRemoteSessions ?? false)
                {
                    return resourceStore.GetSafe("App_Info_Version_FernWay");
                }
                return string.Empty;
            }
        }

        public string CloseReason => fileCenter.LicenseContent?.CloseReason;

        public bool LicenseShowVersion => !string.IsNullOrEmpty(LicenseVersion);

        // Associated with 'LicenseeInfoLicenseExpiryDate' resource
        public string LicenseExpiryHeaderText
        {
            get
            {
                // Outside demo mode there is no expiry header; null hides it.
                if (!fileCenter.IsDemo())
                {
                    return null;
                }
                string name = LicenseIsExpired ? "LicenseeInfoLicenseExpiryYetAsStatus" : "LicenseeInfoLicenseExpiryDateAsStatus";
                return resourceStore.GetSafe(name);
            }
        }

        public string LicenseExpiryDateText
        {
            get
            {
                if (!fileCenter.IsDemo())
                {
                    return null;
                }

                LicenseContent license = fileCenter.LicenseContent;
                if (license == null)
                {
                    return null;
                }

                // A fixed day/month/year pattern with the invariant culture, so the date format
                // does not follow the UI language.
                return license.ExpiryDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            }
        }

        public bool LicenseAlmostExpired
        {
            get
            {
                // When HasLease() is true the license never counts as almost expired.
                if (fileCenter.HasLease())
                {
                    return false;
                }
                if (fileCenter.State == IxdevikFileCenterState.Licensed_LeaseWarning)
                {
                    if (fileCenter.LeaseExpiryDate != null)
                    {
                        // A lifted comparison: it is true only when the lease ends on the
                        // license's own expiry date. A null LicenseContent makes it false.
                        return fileCenter.LeaseExpiryDate.Value == fileCenter.LicenseContent?.ExpiryDate;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Reports HasLease() directly, so it is true exactly when LicenseAlmostExpired returns
        /// early with false.
        /// </summary>
        public bool LicenseIsExpired => fileCenter.HasLease();

        /// <summary>
        /// Renewal is offered in four states, only if the file center allows renewal, and never
        /// while the other-key entry is open.
        /// </summary>
        public bool RenewLeaseVisible => CanDisplayHeaderAndDetails() && fileCenter.CanRenew() && (fileCenter.State == IxdevikFileCenterState.Unlicensed_LicenseExpired || fileCenter.State == IxdevikFileCenterState.Unlicensed_LeaseExpired || fileCenter.State == IxdevikFileCenterState.Licensed_LeaseWarning || fileCenter.State == IxdevikFileCenterState.Unlicensed_LocalActivationKeyNotVerified) && !AllowEnterOtherActivationKey;

        // Associated with 'LicenseeInfoRenewLeaseDescription_xxx' resource

        public string RenewLeaseText
        {
            get
            {
                if (!fileCenter.CanRenew())
                {
                    return null;
                }

                // The default branch is reached only when renewal is allowed but the state is none
                // of the four listed, and it shows a generic license error.
                switch (fileCenter.State)
                {
                    case IxdevikFileCenterState.Unlicensed_LicenseExpired:
                        return resourceStore.GetSafe("LicenseeInfoRenewLeaseDescription_LicenseExpired");

                    case IxdevikFileCenterState.Unlicensed_LeaseExpired:
                        return resourceStore.GetSafe("LicenseeInfoRenewLeaseDescription_LeaseExpired");

                    case IxdevikFileCenterState.Licensed_LeaseWarning:
                        // The lease date fills the format placeholder; when there is no lease date
                        // the argument is null.
                        return resourceStore.GetSafeFormat("LicenseeInfoRenewLeaseDescription_LeaseWarning", fileCenter.LeaseExpiryDate?.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture));

                    case IxdevikFileCenterState.Unlicensed_LocalActivationKeyNotVerified:
                        return resourceStore.GetSafeFormat("LicenseeInfoRenewLeaseDescription_LocalActivationKeyNotVerified");

                    default:
                        return resourceStore.GetSafe("App_ActivationCenter_LicenseError");
                }
            }
        }

        public RelayCommand ActivateCommand { get; private set; }

        public RelayCommand NavigateToShopCommand { get; private set; }

        public RelayCommand NavigateToLicenseManagementCommand { get; private set; }

        public RelayCommand NavigateToLicenseeDetailsCommand { get; private set; }

        public RelayCommand EnterOtherActivationKeyCommand { get; private set; }
        public RelayCommand CloseEnterOtherActivationKeyCommand { get; private set; }

        public RelayCommand CopyDeviceFingerprintCommand { get; private set; }

        public RelayCommand RenewLeaseCommand { get; private set; }

        private string GetResourceName()
        {
            return "Title_IxdevikFileCenterState_" + GetResourceType();
        }
        private string GetHeaderDetailResourceName()
        {
            string resourceType = GetResourceType();
            // For example, state Licensed_LeaseWarning with an almost expired license gives
            // "ActivationCenterHeaderDetails_Licensed_LeaseWarning_LeaseWarning".
            if (LicenseAlmostExpired)
            {
                return "ActivationCenterHeaderDetails_" + resourceType + "_" + "LeaseWarning";
            }
            return "ActivationCenterHeaderDetails_" + resourceType;
        }
        private string GetResourceType()
        {
            // A defined state yields its own name. For a numeric value with no name, ToString
            // gives digits, the lookup returns null, and callers build a key with nothing after
            // the prefix.
            string name = Enum.GetNames(typeof(IxdevikFileCenterState)).ToList().FirstOrDefault((a) => { return a == fileCenter.State.ToString(); });
            return name;
        }

        private void InitCommands()
        {
            // The first argument is the handler that runs; the second, where given, is the
            // can-execute predicate. Several handlers named ...CanExecute are passed in the first
            // position.
            ActivateCommand = new RelayCommand(OnEnterActivationKey, OnActivateCanExecute);
            NavigateToShopCommand = new RelayCommand(OnNavigateToShopCanExecute, null);
            NavigateToLicenseManagementCommand = new RelayCommand(OnNavigateToLicenseManagementCanExecute, null);
            NavigateToLicenseeDetailsCommand = new RelayCommand(OnNavigateToLicenseeDetailsCanExecute, null);
            EnterOtherActivationKeyCommand = new RelayCommand(OnEnterOtherActivationKey, OnEnterOtherActivationKeyCanExecute);
            CloseEnterOtherActivationKeyCommand = new RelayCommand(OnCloseEnterOtherActivationKeyCanExecute, null);
            CopyDeviceFingerprintCommand = new RelayCommand(OnCopyDeviceFingerprintCanExecute, null);
            // Renew is enabled exactly when its button is visible.
            RenewLeaseCommand = new RelayCommand(OnRenewLease, (parameter) => { return RenewLeaseVisible; });
        }

        // Force "ICommand" UI refresh
        private void RaiseICommandEvents()
        {
            // Only the three commands that have a can-execute predicate are refreshed.
            ActivateCommand.RaiseCanExecuteChanged();
            EnterOtherActivationKeyCommand.RaiseCanExecuteChanged();
            RenewLeaseCommand.RaiseCanExecuteChanged();
        }
        private Task OnNavigateToShopCanExecute(object parameter)
        {
            return adminCenterWebsiteNavigator?.NavigateToWebshopAsync();
        }

        private Task OnNavigateToLicenseManagementCanExecute(object parameter)
        {
            // Passes the license reference, which is null when no license content is loaded.
            return adminCenterWebsiteNavigator?.NavigateToLicenseManagementAsync(fileCenter.LicenseContent?.Reference);
        }

        private Task OnNavigateToLicenseeDetailsCanExecute(object parameter)
        {
            return adminCenterWebsiteNavigator?.NavigateToLicenseeDetailsAsync();
        }

        private Task OnEnterOtherActivationKey(object parameter)
        {
            // Opening the other-key entry goes through the property setter, so every binding and
            // command refreshes.
            AllowEnterOtherActivationKey = true;
            return Task.CompletedTask;
        }

        private Task OnCloseEnterOtherActivationKeyCanExecute(object parameter)
        {
            AllowEnterOtherActivationKey = false;
            return Task.CompletedTask;
        }

        private Task OnCopyDeviceFingerprintCanExecute(object parameter)
        {
            // Blank fingerprints are not copied, so the clipboard keeps its previous content.
            if (!string.IsNullOrWhiteSpace(DeviceFingerprint))
            {
                clipboardManager.SetText(DeviceFingerprint);
            }
            return Task.CompletedTask;
        }

        private async Task OnRenewLease(object parameter)
        {
            // Cleared first so an earlier message is not shown; it is set again only if the file
            // center reports details after RenewAsync completes.
            LastActionDetails = null;
            await fileCenter.RenewAsync();
            if (!string.IsNullOrEmpty(fileCenter.LastActionDetails))
            {
                LastActionDetails = ResourceStore.GetSafeFormat("App_ActivationCenter_RenewLeaseFailed", fileCenter.LastActionDetails);
            }
        }

        private async Task OnEnterActivationKey(object parameter)
        {
            // Note: wait from UNDO activities and ignore UNDO changes
            UndoEngine.SuspendRecord();
            // ResumeRecord runs in finally, so undo recording resumes even if activation throws.
            try
            {
                LastActionDetails = null;

                // Controleer lokaal en synchroniseer met cloud
                bool activationKeyDone = await fileCenter.ActivateAsync(ActivationKey);
                // On success the typed key is cleared and the other-key entry closed; each setter
                // triggers a full refresh.
                if (activationKeyDone)
                {
                    AllowEnterOtherActivationKey = false;
                    ActivationKey = null;
                }

                // Reported details are shown whether or not the activation succeeded.
                if (!string.IsNullOrEmpty(fileCenter.LastActionDetails))
                {
                    // The file center's detail string is first looked up as a resource key, then
                    // inserted into the same failure text used for renewal.
                    LastActionDetails = ResourceStore.GetSafeFormat("App_ActivationCenter_RenewLeaseFailed", ResourceStore.GetSafeFormat(fileCenter.LastActionDetails));
                }
            }
            finally
            {
                UndoEngine.ResumeRecord();
            }
        }

        private bool OnActivateCanExecute(object parameter)
        {
            // Activation needs a non-blank key and a state other than Undefined or Checking.
            return !string.IsNullOrWhiteSpace(ActivationKey) && CanDisplayHeaderAndDetails();
        }
        private bool CanDisplayHeaderAndDetails()
        {
            // Undefined and Checking are the states in which header and details are hidden and
            // activation is disabled.
            return fileCenter.State != IxdevikFileCenterState.Undefined && fileCenter.State != IxdevikFileCenterState.Checking;
        }

        private void OnLicenseePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(null);
        }

        private void OnLanguageChanged(object sender, EventArgs e)
        {
            OnPropertyChanged(null);
        }
        private void OnPropertyChanged(string propertyName)
        {
            // Command states are refreshed before the property notification is raised.
            RaiseICommandEvents();
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private bool OnEnterOtherActivationKeyCanExecute(object parameter)
        {
            // Enabled exactly when the other-key link is visible.
            return EnterOtherActivationKeyVisible;
        }
    }
}
