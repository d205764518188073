/*
 * Reports an error to the statistics collector when an exception is given, writes a log entry, and
 * then shows an error message through the supplied dialog service. The ProblemDetails fields take
 * precedence over the exception text. DescribeException supplies the text both for the log and for
 * the dialog when no title is available.
 */
using log4net;
using System;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Windows.UI.Popups;

public static class ErrorDialogHelper
{
    private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    public static Task ShowErrorDialog(IMessageBoxService dialog, ProblemDetails displayInfo, string title, string defaultMessage, Exception exception = null)
    {
        if (exception != null)
        {
            // Any failure while reporting statistics is swallowed, so logging and the dialog still
            // happen.
            try
            {
                // If the services or the collector is null, the null-conditional chain skips the
                // call.
                AppState.GetServices()?.GetStatisticsCollector()?.Error(exception);
            }
            catch
            {
            }
        }

        LogError(displayInfo, exception);

        // When Detail holds visible text, it is passed in the first argument position, where the
        // other call passes title. Otherwise the message is a single-element array taken from
        // Title, then from the exception description, and finally from an empty string.
        if (!string.IsNullOrWhiteSpace(displayInfo?.Detail))
        {
            return dialog.ShowMessageAsync(displayInfo.Detail, defaultMessage, MessageButtons.OK, MessageIcon.Error);
        }

        return dialog.ShowMessageAsync(
            title,
            new[] { displayInfo?.Title ?? DescribeException(exception) ?? string.Empty },
            defaultMessage,
            MessageButtons.OK,
            MessageIcon.Error);
    }
    private static void LogError(ProblemDetails displayInfo, Exception exception)
    {
        // Without a ProblemDetails, the entry is tagged as legacy and records either the exception
        // description or "Unknown error".
        if (displayInfo == null)
        {
            if (exception != null)
            {
                log.Error("[Legacy_Control_Error] " +
                    DescribeException(exception));
            }
            else
            {
                log.Error("[Legacy_Control_Error] Unknown error");
            }

            return;
        }
        log.Error(
            $"[Control_Error] Code={displayInfo.Status} " +
            $"ErrorCode={displayInfo.Type} " +
            $"ErrorDescription={displayInfo.Title} " +
            $"Location={displayInfo.TraceId} " +
            $"Type={displayInfo.Detail} " +
            $"Action={displayInfo.LogInformation}");
    }
    private static string DescribeException(Exception exception)
    {
        if (exception == null)
        {
            return null;
        }

        // GetBaseException walks to the innermost exception. For example, a wrapper around an
        // ArgumentException with message "bad {x}" is described as "ArgumentException: bad x".
        var ex = exception.GetBaseException();
        var raw = ex.Message ?? string.Empty;

        // Removes every brace and trims the surrounding whitespace. A null message is first
        // replaced with an empty string.
        var cleaned = Regex.Replace(raw, @"[\{\}]", "").Trim();

        return $"{ex.GetType().Name}: {cleaned}";
    }
}
