/*
 * Backs an update dialog in which VersionInfo decides the description and the button texts, and
 * two commands each end the dialog by setting Result and raising an event. StartUpdateProcess
 * downloads the release and hands the setup to InstallUpdate; if that succeeds, it sets Result to
 * true and raises Confirmed. StartDownload sets Result to false and raises Cancelled, first
 * starting a background download unless OnShutdown is set. Through ICommandSource these commands
 * are exposed as EnableCommand and DisableCommand. DownloadStarted is the shared state that
 * switches the description and the commands' CanExecute.
 */
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Valdator.Ixdevik.ViewModels {
    public partial class UpdateViewModel : ObservableObject, IUpdateBindeable, IResultProvider<bool?>, ICommandSource {
        private ITextStore m_resourceStore = SingletonHolder<DerivedMarker>.Get();
        /// <summary>
        /// The logger is named after the declaring type, found through reflection.
        /// </summary>
        static readonly log4net.ILog s_log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(Description))]
        [NotifyPropertyChangedFor(nameof(ShowNo))]
        [NotifyPropertyChangedFor(nameof(YesText))]
        private UpdateInfo versionInfo;

        [ObservableProperty]
        private bool onShutdown;

        [ObservableProperty]
        private int progressValue;

        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(Description))]
        [NotifyPropertyChangedFor(nameof(DownloadNotStarted))]
        private bool downloadStarted = false;

        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(HasError))]
        private string errorMessage;

        public bool HasError => !string.IsNullOrEmpty(ErrorMessage);
        public event EventHandler? Confirmed;
        public event EventHandler? Cancelled;
        ICommand ICommandSource.EnableCommand => StartUpdateProcessCommand;
        public bool? Result { get; private set; }
        ICommand ICommandSource.DisableCommand => StartDownloadCommand;
        /// <summary>
        /// A null Required counts as not required, so the No button shows unless Required is
        /// exactly true.
        /// </summary>
        public bool ShowNo => !VersionInfo.Required.GetValueOrDefault();

        public string Title => m_resourceStore.GetString("Update.Title");
        public string ReleaseInformation => m_resourceStore.GetString("Update.ReleaseInformation");

        /// <summary>
        /// Only a Required value of exactly true selects the download-now text.
        /// </summary>
        public string YesText => VersionInfo.Required == true ? m_resourceStore.GetString("Update.Buttons.YesDownloadNow")
            : m_resourceStore.GetString("Update.Buttons.YesDownload");

        public string NoText => m_resourceStore.GetString("Update.Buttons.No");

        /// <summary>
        /// Precedence is: a started download first, then a non-empty CustomMessage, then the
        /// required text, then the plain available text. Example: with Required true, CustomMessage
        /// "x" and no download started, it shows "x".
        /// </summary>
        public string Description {
            get {
                if (DownloadStarted) {
                    return m_resourceStore.GetString("Update.UpdateDownloadStarted");
                }

                if (!string.IsNullOrEmpty(VersionInfo.CustomMessage)) {
                    return VersionInfo.CustomMessage;
                }

                if (VersionInfo.Required == true) {
                    return m_resourceStore.GetString("Update.UpdateRequired");
                }

                return m_resourceStore.GetString("Update.UpdateAvailable");
            }
        }

        public bool DownloadNotStarted => !DownloadStarted;

        [RelayCommand]
        private void OpenReleaseLink() {
            ShellLauncher.Current().NavigateTo(VersionInfo.ReleaseNotesLink);
        }

        [RelayCommand(CanExecute =nameof(DownloadNotStarted))]
        private async Task StartUpdateProcess() {
            // Shows the progress while the download runs, without the error of an earlier try.
            ErrorMessage = null;
            DownloadStarted = true;
            try {
                // Because the Progress object is created on a thread-pool thread, its callbacks
                // are not posted back to the context that ran the command.
                await Task.Run(async () => {
                    Progress<int> progress = new Progress<int>(value => {

                        ProgressValue = value;
                    });
                    string updateSetup = await GithubVersionInfoService.DownloadRelease(VersionInfo, OnShutdown, progress);

                    // InstallUpdate's boolean becomes DownloadStarted. False ends the command with
                    // no error message and without closing the dialog.
                    DownloadStarted = await GithubVersionInfoService.InstallUpdate(!OnShutdown, updateSetup, VersionInfo.Version);
                });
            } catch (Exception ex) {
                // A failed download shows its error and gives the buttons back.
                s_log.Error(nameof(StartUpdateProcess), ex);
                ErrorMessage = ex.Message;
                DownloadStarted = false;
            }
            // A setup handed on ends the dialog with true, as the start waits for.
            if (DownloadStarted) {
                Result = true;
                Confirmed?.Invoke(this, EventArgs.Empty);
            }
        }


        [RelayCommand(CanExecute = nameof(DownloadNotStarted))]
        private void StartDownload() {
            // When OnShutdown is set, no download starts here. Otherwise the task is not awaited,
            // so the dialog closes at once while the download continues, and the returned path is
            // discarded.
            if (!OnShutdown) {
                Task.Run(async () => {
                    Progress<int> progress = new Progress<int>(value => {

                        ProgressValue = value;
                    });
                    await GithubVersionInfoService.DownloadRelease(VersionInfo, false, progress);
                });
            }

            Result = false;
            Cancelled?.Invoke(this, EventArgs.Empty);
        }
    }
}
