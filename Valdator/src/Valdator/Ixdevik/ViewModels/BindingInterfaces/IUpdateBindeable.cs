/*
 * Binds an update prompt: title, description, release information, download progress and error
 * state, yes/no captions, and commands to open the release link, start the download and run the
 * update, the last one async.
 */
namespace Valdator.Ixdevik.ViewModels.BindingInterfaces;

public interface IUpdateBindeable : System.ComponentModel.INotifyPropertyChanged
{
    string Title { get; }

    string Description { get; }

    string ReleaseInformation { get; }

    int ProgressValue { get; }

    /// <summary>
    /// DownloadStarted and DownloadNotStarted are separate get-only flags, so a view can bind to
    /// either one directly. The interface does not derive one from the other.
    /// </summary>
    bool DownloadStarted { get; }

    bool DownloadNotStarted { get; }

    string ErrorMessage { get; }

    bool HasError { get; }

    string NoText { get; }

    string YesText { get; }

    bool ShowNo { get; }

    // ----------------------------------------------------------------
    // Commands
    // ----------------------------------------------------------------

    CommunityToolkit.Mvvm.Input.IRelayCommand OpenReleaseLinkCommand { get; }

    CommunityToolkit.Mvvm.Input.IRelayCommand StartDownloadCommand { get; }

    CommunityToolkit.Mvvm.Input.IAsyncRelayCommand StartUpdateProcessCommand { get; }
}
