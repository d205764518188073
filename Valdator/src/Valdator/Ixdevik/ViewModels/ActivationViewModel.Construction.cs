using System;

namespace Valdator.Ixdevik.ViewModels;

public partial class ActivationViewModel
{
    /// <summary>
    /// The activation screen over the licence (its public state, whose changes refresh the whole screen, and
    /// the same licence's view state the screen reads), the text store, the clipboard its copy buttons use and
    /// the admin-centre website its links open; the build channel text is taken from the entry assembly's
    /// metadata.
    /// </summary>
    public ActivationViewModel(ILicenseState licenseState, ITextStore resourceStore, IClipboardService clipboardManager, IWebNavigator adminCenterWebsiteNavigator)
    {
        // The program registers one licence object under both interfaces.
        m_authorizationCenter = licenseState as ILicenseViewState
            ?? throw new ArgumentException("The licence state must also be the licence view state.", nameof(licenseState));
        licenseState.PropertyChanged += AuthorizationCenterPropertyChanged;
        m_clipboardManager = clipboardManager;
        m_adminCenterWebsiteNavigator = adminCenterWebsiteNavigator;
        m_buildChannelResourceKey = ResolveBuildChannelResourceKey(ReadBuildFlavorFromEntryAssembly());
        ResourceStore = resourceStore;
        CreateCommands();
    }
}
