/// <summary>
/// Opens addresses and files with the desktop's handler for them (through ShellLauncher2), and
/// hides and restores the on-screen keyboard.
/// </summary>
public sealed class ShellLauncher
{
    private static readonly ShellLauncher s_default = new ShellLauncher();

    private readonly ShellLauncher2 launcher = new ShellLauncher2();

    public static ShellLauncher GetDefault() => s_default;

    public static ShellLauncher Current() => s_default;

    public static ILogSink GetLogSink() => s_default.launcher;

    public void OpenUrl(string url) => launcher.WriteMessage(url);

    public void NavigateTo(string url) => launcher.WriteMessage(url);

    public void OpenFile(string path) => launcher.WriteMessage(path);

    private bool keyboardWasShown;

    /// <summary>
    /// Hides the on-screen keyboard; RestoreSoftKeyboard shows it again if it was shown.
    /// </summary>
    public void HideSoftKeyboard()
    {
        var pane = Windows.UI.ViewManagement.InputPane.GetForCurrentView();
        keyboardWasShown = pane.Visible;
        pane.TryHide();
    }

    public void RestoreSoftKeyboard()
    {
        if (keyboardWasShown)
        {
            Windows.UI.ViewManagement.InputPane.GetForCurrentView().TryShow();
        }
        keyboardWasShown = false;
    }
}
