using System;
using System.ComponentModel;
using System.Threading.Tasks;

/// <summary>
/// Runs work in the background while a progress dialog shows the given title and message keys.
/// </summary>
public interface BackgroundTaskRunner2
{
    RunWorkerCompletedEventArgs DoBackgroundTask(string title, string message, DoWorkEventHandler handler);
    Task RunAsync(string title, string message, Action action);
    Task<T> RunAsync<T>(string title, string message, Func<Task<T>> func);
    Task<T> RunAsync<T>(string title, string message, Func<IProgress<string>, IProgress<double?>, Task<T>> action);
}
