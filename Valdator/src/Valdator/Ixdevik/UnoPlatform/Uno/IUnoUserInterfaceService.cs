/*
 * Combines message box, file dialog, string collection editor, application dialog and background
 * task interfaces; Init receives the navigator and main window.
 */
namespace Valdator.Ixdevik.UnoPlatform.Uno
{
    using System.Threading.Tasks;
    using Microsoft.UI.Xaml;
    using global::Uno.Extensions.Navigation;

    internal interface IUnoUserInterfaceService : IMessageBoxService, IFileDialogService, IStringCollectionEditor, IApplicationDialogService, BackgroundTaskRunner2
    {
        void Init (INavigator navigator, Window mainWindow);
        Task<MessageResult> ShowMessageAsync (string messageId, string captionId);
    }
}
