using System.Threading.Tasks;

/// <summary>
/// Shows a message dialog with the given buttons and answers the label of the button chosen.
/// </summary>
public interface IDialogHost
{
    Task<string> ShowMessageDialogAsync(string messageId, string captionId, string title, string content, string[] buttonLabels);
}
