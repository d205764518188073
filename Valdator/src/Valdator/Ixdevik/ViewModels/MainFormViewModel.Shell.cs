using CommunityToolkit.Mvvm.Input;

namespace Valdator.Ixdevik.ViewModels
{
    /// <summary>
    /// The names the main page's footer and tab view bind to; each is the command that does that work.
    /// </summary>
    public partial class MainFormViewModel
    {
        /// <summary>The footer's licence badge: shows the activation tab.</summary>
        public IRelayCommand RequestAuthorizationCommand => ShowLicenseScreenCommand;

        public IRelayCommand RefreshCurrentTabContentCommand => TabItemChangedCommand;

        public IAsyncRelayCommand ExecuteGlobalHotKeyCommand => KeyDownCommand;
    }
}
