/// <summary>
/// Shows a progress dialog; disposing the reporter it returns closes the dialog.
/// </summary>
public interface IDialogService2
{
    IProgressReporter Show(string caption, string message);
}
