using System.ComponentModel;

namespace Valdator;

/// <summary>
/// Implementations report failure through the returned args: a non-null Error means the task threw.
/// </summary>
public interface IDoBackgroundTask {
    /// <summary>
    /// Indien Error <> null, dan is er een exceptie opgetreden. In gevallen van faal moet altijd via deze code dispatched worden.
    /// </summary>
    /// <param name="task"></param>
    RunWorkerCompletedEventArgs DoBackgroundTask(string messageId, string captionId, DoWorkEventHandler task);
}
