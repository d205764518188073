/*
 * Queues requests to open external document paths and passes them one at a time to the main form
 * view model once it is known. ConfirmActionAsync filters a path, enqueues it and returns a task
 * that completes with the open result. ShowMainForm supplies the view model and starts draining
 * the queue, and CloseDialogAsync returns the current drain task. The queue, the view model and
 * the processing flag are all guarded by _lock, so only one drain loop runs at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Valdator.Ixdevik.ViewModels;

public sealed class DocumentOpenQueue : IDialogService
{
    private MainFormViewModel _mainForm;
    private bool _isProcessing;
    private readonly object _lock = new object();
    private readonly Queue<OpenRequest> _pending = new Queue<OpenRequest>();
    private Task _processingTask = Task.CompletedTask;

    public bool ConfirmAction(string path)
    {
        if (string.IsNullOrWhiteSpace(path))
            return false;
        string extension = Path.GetExtension(path);
        if (string.IsNullOrWhiteSpace(extension))
            return false;
        // Two extensions read from resource strings are rejected before the accepted ones are
        // checked.
        if (extension.Equals(ResourceStrings.GetString(-1794912122), StringComparison.OrdinalIgnoreCase) || extension.Equals(ResourceStrings.GetString(-1794987502), StringComparison.OrdinalIgnoreCase))
            return false;
        // A path is accepted only if its extension matches the one reported by the IFileInfo
        // service or the BackupScheduler label.
        return extension.Equals(ServiceHost.GetServiceLocator().GetRequiredService<IFileInfo>().GetFilePath(), StringComparison.OrdinalIgnoreCase) || extension.Equals(BackupScheduler.GetLabel(), StringComparison.OrdinalIgnoreCase);
    }

    public Task<bool> ConfirmActionAsync(string path)
    {
        if (!ConfirmAction(path))
            return Task.FromResult(false);
        var request = new OpenRequest(path);
        lock (_lock)
        {
            _pending.Enqueue(request);
            // Draining starts only if no loop is running and a main form is set. Otherwise the
            // request waits until ShowMainForm is called.
            StartProcessing();
        }
        return request.GetCompletion().Task;
    }

    public void ShowMainForm(MainFormViewModel mainForm)
    {
        ArgumentNullException.ThrowIfNull(mainForm);
        lock (_lock)
        {
            _mainForm = mainForm;
            StartProcessing();
        }
    }

    public Task CloseDialogAsync()
    {
        lock (_lock)
        {
            // Returns the latest drain task, which may already be complete or faulted.
            return _processingTask;
        }
    }

    private void StartProcessing()
    {
        if (_isProcessing || _mainForm == null || _pending.Count == 0)
            return;
        _isProcessing = true;
        _processingTask = ProcessQueueAsync();
    }

    private async Task ProcessQueueAsync()
    {
        try
        {
            while (true)
            {
                OpenRequest request;
                MainFormViewModel mainForm;
                // Dequeuing happens under the lock, but the open is awaited outside it, so callers
                // can enqueue while a document opens.
                lock (_lock)
                {
                    if (_pending.Count == 0 || _mainForm == null)
                        return;
                    request = _pending.Dequeue();
                    mainForm = _mainForm;
                }
                try
                {
                    bool result = await mainForm.OpenDocumentFromExternalPathAsync(request.GetFilePath());
                    request.GetCompletion().TrySetResult(result);
                }
                catch (Exception ex)
                {
                    request.GetCompletion().TrySetException(ex);
                    // Rethrowing ends this loop and faults the drain task. The finally block
                    // clears the flag and restarts draining, so any requests still queued are
                    // processed.
                    throw;
                }
            }
        }
        finally
        {
            lock (_lock)
            {
                _isProcessing = false;
                StartProcessing();
            }
        }
    }

    private sealed class OpenRequest
    {
        private readonly string _path;
        private readonly TaskCompletionSource<bool> _completionSource;

        public OpenRequest(string path)
        {
            this._path = path;
            // Continuations run asynchronously, so awaiting callers do not resume inside the drain
            // loop when TrySetResult is called.
            this._completionSource = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        }

        public string GetFilePath() => this._path;

        public TaskCompletionSource<bool> GetCompletion() => this._completionSource;
    }
}
