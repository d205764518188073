/*
 * Runs caller-supplied work off the calling thread, either blocking until a BackgroundWorker-style
 * handler returns, or awaiting work while a progress reporter from the dialog service stays open.
 * Every RunAsync overload opens that reporter through ShowProgress, which resolves the title and
 * message through the text store. The reporter is disposed when the work ends or throws.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;

/// <summary>
/// Runs work in the background while a progress dialog is shown
/// </summary>
public sealed class BackgroundTaskRunner : BackgroundTaskRunner2
{
    private readonly ITextStore _textStore;
    private readonly IDialogService2 _dialogService;

    /// <summary>
    /// Both dependencies are required; a null for either throws here, so ShowProgress never meets a
    /// null field.
    /// </summary>
    public BackgroundTaskRunner(ITextStore textStore, IDialogService2 dialogService)
    {
        _textStore = textStore ?? throw new ArgumentNullException(ResourceStrings.GetString(-1795012648));
        _dialogService = dialogService ?? throw new ArgumentNullException(ResourceStrings.GetString(-1795012627));
    }

    public RunWorkerCompletedEventArgs DoBackgroundTask(string title, string message, DoWorkEventHandler handler)
    {
        Exception error = null;
        object result = null;
        bool cancelled = false;
        try
        {
            var worker = new BackgroundWorker { WorkerSupportsCancellation = true };
            var args = new DoWorkEventArgs(null);
            // Blocks the caller until the handler returns. The handler reads and writes the shared
            // args, so Result and Cancel are read only after it has finished. A null handler
            // leaves a null result and no cancel.
            Task.Run(() => handler?.Invoke(worker, args)).Wait();
            result = args.Result;
            cancelled = args.Cancel;
        }
        catch (AggregateException ex)
        {
            // Task.Wait wraps handler exceptions in an AggregateException, so the inner exception
            // is unwrapped before it goes into the completed args.
            error = ex.InnerException ?? ex;
        }
        catch (Exception ex)
        {
            error = ex;
        }
        return new RunWorkerCompletedEventArgs(result, error, cancelled);
    }

    public async Task RunAsync(string title, string message, Action action)
    {
        using (ShowProgress(title, message))
        {
            await Task.Run(action);
        }
    }

    public async Task<T> RunAsync<T>(string title, string message, Func<Task<T>> func)
    {
        using (ShowProgress(title, message))
        {
            return await func();
        }
    }

    public async Task<T> RunAsync<T>(string title, string message, Func<IProgress<string>, IProgress<double?>, Task<T>> action)
    {
        using (var reporter = ShowProgress(title, message))
        {
            var messageProgress = new Progress<string>(text => reporter.Report(text, null));
            var percentProgress = new Progress<double?>(percent => reporter.Report(null, percent));
            return await action(messageProgress, percentProgress);
        }
    }

    private IProgressReporter ShowProgress(string title, string message)
    {
        return _dialogService.Show(_textStore.GetString(message), _textStore.GetString(title));
    }
}
