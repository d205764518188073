using Valdator.Platform;
using Valdator.Ixdevik.Startup;

namespace Valdator.Ixdevik.Platform;

public interface IUserInterfaceService : IDoBackgroundTask {
    UserInterfaceDialogResult ShowMessage(DialogInfo dialog);
    UserInterfaceDialogResult ShowMessage(string messageId, string captionId, UserInterfaceButtons buttons, UserInterfaceIcon icon);
    UserInterfaceDialogResult ShowMessage(string messageId, string captionId, string linkTextId, string linkUrlId,
        UserInterfaceButtons buttons, UserInterfaceIcon icon);
    /// <summary>
    /// The format arguments are applied to the message text looked up by messageId.
    /// </summary>
    UserInterfaceDialogResult ShowMessage(string messageId, string[] messageFormatArguments, string captionId, UserInterfaceButtons buttons, UserInterfaceIcon icon);
    (UserInterfaceDialogResult Result, string Filename) OpenFileDialog(string filter, string initialFolder);
    (UserInterfaceDialogResult Result, string Filename, int FilterIndex) SaveFileDialog(string filter, string initialFilename, int initialFilterIndex = 0);
    /// <remarks>
    /// Although the method returns a <see cref="UserInterfaceDialogResult"/>, use only OK at this time.
    /// </remarks>
    UserInterfaceDialogResult ShowInstellingenForm(IIxdevikServiceProvider ixdevikServiceProvider);

    /// <summary>
    /// Toont het form om te bepalen of er een update gedownload moet worden of niet.
    /// </summary>
    /// <param name="onShutdown">Bij shutdown ziet het form af.</param>
    /// <returns>null als er niet geupdate moet worden of de schermresultaat van het update form.</returns>
    Task<bool?> ShowUpdateForm(bool onShutdown);

    /// <summary>
    /// Shows the error screen; filename names the file it is given.
    /// </summary>
    void ShowExceptionForm(IIxdevikServiceProvider ixdevikServiceProvider, string filename);
}

/// <summary>
/// De waarden van deze enum corresponderen baar de waarden van MessageBoxButton.
/// </summary>
public enum UserInterfaceButtons {
    /// <summary>
    /// These follow MessageBoxButton, so their order and values must stay as they are.
    /// </summary>
    OK,
    OKCancel,
    AbortRetryIgnore,
    YesNoCancel,
    YesNo,
    RetryCancel
}

/// <summary>
/// De waarden van deze enum corresponderen baar de waarden van MessageBoxIcon.
/// </summary>
public enum UserInterfaceIcon {
    /// <summary>
    /// These numbers match MessageBoxIcon so a value can be cast straight across.
    /// </summary>
    None = 0,
    Error = 16,
    Warning = 48,
    Information = 64
}
