/*
 * Declares everything the licence activation screen binds to: localised labels, version and debug
 * text, commands for settings, manual, symbol overview and remote help, a licence state header,
 * activation key entry, last action details, licensee and licence blocks with expiry and renewal,
 * and a dialog for entering another key. Because it extends INotifyPropertyChanged, the view can
 * observe changes to these values through PropertyChanged.
 */
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace Valdator.Ixdevik.ViewModels.BindingInterfaces
{
    public interface IActivationScreenBindeable : INotifyPropertyChanged
    {
        /// <summary>
        /// Each ResourceKey attribute pairs a label property with a resource key string; the labels
        /// from here down to ActivationKeyPlaceholder all carry one.
        /// </summary>
        [ResourceKey("Controls.m_btnInstellingen.Text")]
        string ButtonInstellingen { get; }
        [ResourceKey("Controls.m_btnManual.Text")]
        string ButtonHandleiding { get; }
        [ResourceKey("Controls.m_btnOverviewSymbols.Text")]
        string ButtonOverzichtSymbolen { get; }
        [ResourceKey("Controls.m_btnRemoteHelp.Text")]
        string ButtonHulpOpAfstand { get; }
        [ResourceKey("Controls.m_txtLicenseName.Text")]
        string LicenseeHeader { get; }
        [ResourceKey("Text.ViewModel.ActivationViewModel.ButtonActivate")]
        string ButtonActiveer { get; }
        [ResourceKey("Text.ViewModel.ActivationViewModel.ButtonShop")]
        string ButtonGaNaarWebshop { get; }
        [ResourceKey("Text.ViewModel.ActivationViewModel.ButtonManageLicenses")]
        string ButtonBeheerLicenties { get; }
        [ResourceKey("Text.ViewModel.ActivationViewModel.ButtonManageLicensee")]
        string ButtonBeheerLicentienemer { get; }
        [ResourceKey("Text.ViewModel.ActivationViewModel.ButtonCheckConnection")]
        string ButtonControleerVerbinding { get; }
        [ResourceKey("Text.ViewModel.ActivationViewModel.ShopInfoText")]
        string ShopInfoText { get; }
        [ResourceKey("Text.ViewModel.ActivationViewModel.ManageLicensesInfoText")]
        string ManageLicensesInfoText { get; }
        [ResourceKey("Text.ViewModel.ActivationViewModel.LicenseCodeLabel")]
        string LicenseCodeLabel { get; }
        [ResourceKey("Text.ViewModel.ActivationViewModel.LicenseVersionLabel")]
        string LicenseVersionLabel { get; }
        [ResourceKey("Text.ViewModel.ActivationViewModel.RenewHeader")]
        string RenewHeader { get; }
        [ResourceKey("Text.ViewModel.ActivationViewModel.ComputerIdLabel")]
        string ComputerIdLabel { get; }
        [ResourceKey("Text.ViewModel.ActivationViewModel.CopyToClipboardTooltip")]
        string CopyToClipboardTooltip { get; }
        [ResourceKey("Text.ViewModel.ActivationViewModel.EnterOtherKeyLink")]
        string EnterOtherKeyLink { get; }
        [ResourceKey("Text.ViewModel.ActivationViewModel.ActivationKeyPlaceholder")]
        string ActivationKeyPlaceholder { get; }
        /// <summary>
        /// From here on, text properties carry no ResourceKey attribute.
        /// </summary>
        string VersionText { get; }
        string BuildChannelText { get; }
        string ActivationRefText { get; }
        bool DebugInfoVisible { get; }
        string DebugInfo { get; }

        /// <summary>
        /// Every command in this interface is a CommunityToolkit.Mvvm IAsyncRelayCommand, so each
        /// runs an async task and exposes ExecutionTask and IsRunning for binding.
        /// </summary>
        IAsyncRelayCommand OpenSettingsCommand { get; }
        IAsyncRelayCommand OpenManualCommand { get; }
        IAsyncRelayCommand OpenSymbolsDocumentCommand { get; }
        IAsyncRelayCommand OpenRemoteHelpCommand { get; }

        // State header
        LicenseState AuthorizationCenterState { get; }
        /// <summary>
        /// A second LicenseState next to AuthorizationCenterState, read separately.
        /// </summary>
        LicenseState AuthorizationCenterStableState { get; }
        string Header { get; }
        string HeaderDetails { get; }
        string BadgeText { get; }
        bool ShopLinkVisible { get; }

        // Activation key input
        string ActivationKey { get; set; }
        /// <summary>
        /// ActivationKey just above is the only property in this interface with a setter, so it is
        /// the one two-way input; everything else is read-only.
        /// </summary>
        IAsyncRelayCommand ActivateCommand { get; }
        IAsyncRelayCommand NavigateToShopCommand { get; }
        IAsyncRelayCommand NavigateToLicenseManagementCommand { get; }

        // Last action details
        bool LastActionDetailsVisible { get; }
        string LastActionDetails { get; }

        // Licensee block
        bool LeaseDetailsVisible { get; }
        string LicenseeName { get; }
        string LicenseeVat { get; }
        IAsyncRelayCommand NavigateToLicenseeDetailsCommand { get; }

        // License block
        string LicenseCode { get; }
        IAsyncRelayCommand CopyLicenseCodeCommand { get; }
        bool LicenseShowVersion { get; }
        string LicenseVersion { get; }
        bool LicenseExpiryInfoVisible { get; }
        string LicenseExpiryHeaderText { get; }
        string LicenseExpiryDateText { get; }
        /// <summary>
        /// The expiry date colour is given as a hex string; this interface uses no Brush type.
        /// </summary>
        string ExpiryDateColorHex { get; }
        string CloseReason { get; }
        bool RenewLeaseVisible { get; }
        string RenewLeaseText { get; }
        IAsyncRelayCommand RenewLeaseCommand { get; }

        // Enter-other-activation-key dialog
        bool ShowEnterOtherActivationKeyDialog { get; }
        string EnterActivationKeyHeader { get; }
        IAsyncRelayCommand CloseEnterOtherActivationKeyCommand { get; }

        /// <summary>
        /// The fingerprint is paired with a copy command, in the same way as LicenseCode and
        /// CopyLicenseCodeCommand.
        /// </summary>
        string DeviceFingerprint { get; }
        IAsyncRelayCommand CopyDeviceFingerprintCommand { get; }
        bool EnterOtherActivationKeyVisible { get; }
        IAsyncRelayCommand EnterOtherActivationKeyCommand { get; }
    }
}
