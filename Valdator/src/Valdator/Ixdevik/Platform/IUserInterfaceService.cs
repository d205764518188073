/*
 * Shows messages identified by resource ids, optionally with a link or with format arguments, and
 * runs a DoWorkEventHandler behind a message, returning its completion arguments.
 * LegacyActivationFileConvertor passes ids such as Text.MessageActivationWithLegacyFileOk rather
 * than display text.
 */
using System.ComponentModel;

namespace Valdator.Ixdevik.Platform
{
    public interface IUserInterfaceService
    {
        void ShowMessage(string messageId,
            string captionId,
            UserInterfaceButtons buttons,
            UserInterfaceIcon icon);
        void ShowMessage(string messageId,
            string captionId,
            string linkTextId,
            string linkUrlId,
            UserInterfaceButtons buttons,
            UserInterfaceIcon icon);

        void ShowMessage(string messageId,
            string[] messageFormatArguments,
            string captionId,
            UserInterfaceButtons buttons,
            UserInterfaceIcon icon);
        RunWorkerCompletedEventArgs DoBackgroundTask(string messageId, string captionId, DoWorkEventHandler task);
    }
}
