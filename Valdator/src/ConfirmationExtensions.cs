/*
 * Turns a command source's Confirmed or Cancelled event into a Task that completes with Ok or
 * Cancel, whichever event fires first.
 */
using System;
using System.Threading.Tasks;

public static class ConfirmationExtensions
{
    public static Task<MessageResult> ConfirmAsync(this ICommandSource source)
    {
        // Continuations run asynchronously, so awaiting code does not execute inside the event
        // raise.
        var completionSource = new TaskCompletionSource<MessageResult>(TaskCreationOptions.RunContinuationsAsynchronously);
        source.Confirmed += OnConfirmed;
        source.Cancelled += OnCancelled;
        return completionSource.Task;

        void OnConfirmed(object sender, EventArgs e)
        {
            // Both handlers are detached before the result is set, so later events do not reach
            // this task.
            Unsubscribe();
            completionSource.TrySetResult(MessageResult.Ok);
        }

        void OnCancelled(object sender, EventArgs e)
        {
            Unsubscribe();
            completionSource.TrySetResult(MessageResult.Cancel);
        }

        void Unsubscribe()
        {
            source.Confirmed -= OnConfirmed;
            source.Cancelled -= OnCancelled;
        }
    }
}
