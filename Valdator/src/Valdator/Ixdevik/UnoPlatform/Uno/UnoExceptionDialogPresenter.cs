using System;
using System.Threading.Tasks;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using log4net;
using Valdator.Ixdevik.Diagnostics;
using Valdator.Ixdevik.UnoPlatform.Presentation;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;

namespace Valdator.Ixdevik.UnoPlatform.Uno;

/// <summary>
/// Presents the crash dialog and simple messages: over the shell's overlay host when
/// one is available, otherwise in a window of their own.
/// </summary>
internal sealed class UnoExceptionDialogPresenter : IExceptionDialogPresenter
{
    private static readonly ILog s_log = LogManager.GetLogger(typeof(UnoExceptionDialogPresenter));

    /// <inheritdoc />
    public bool Present(ICrashDialogBindeable viewModel)
    {
        if (viewModel is null)
        {
            return false;
        }

        try
        {
            // While the application state gate is set, nothing is shown and the caller gets false,
            // so it can report the crash in some other way.
            if (!ShouldPresent())
            {
                return false;
            }

            // No dispatcher queue means no UI thread to present on; let the caller
            // fall back rather than throwing here.
            if (DispatcherQueue.GetForCurrentThread() is null)
            {
                return false;
            }

            // The overlay path needs both a closable view-model and a shell overlay host that
            // already has a XamlRoot; early crashes, before the shell is loaded, get a window of
            // their own instead.
            if (viewModel is ICommandSource closable
                && Presentation.Shell.Current?.OverlayHost is { XamlRoot: not null })
            {
                PresentAsOverlay(viewModel, closable);
            }
            else
            {
                PresentAsWindow(viewModel);
            }

            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Presents a simple message, over the shell's overlay host when available and
    /// otherwise in a separate window.
    /// </summary>
    public async Task PresentMessageAsync(string? caption, string? message)
    {
        try
        {
            // Unlike Present, this method never tells the caller whether anything was shown; a
            // skipped message is only logged.
            if (!ShouldPresent() || DispatcherQueue.GetForCurrentThread() is null)
            {
                s_log.Warn("MessageBox presentation skipped because no safe UI dialog host is available.");
                return;
            }

            var text = new TextBlock
            {
                Text = message ?? string.Empty,
                TextWrapping = TextWrapping.Wrap,
                MaxWidth = 480,
                Margin = new Microsoft.UI.Xaml.Thickness(16),
            };

            if (Presentation.Shell.Current?.OverlayHost is { XamlRoot: not null })
            {
                s_log.Info("MessageBox presentation selected overlay host.");
                MessageResult result = await DialogService.ShowDialogAsync(text, caption);
                s_log.Info($"MessageBox overlay dismissed with result {result}.");
            }
            else
            {
                s_log.Info("MessageBox presentation selected window fallback.");
                await PresentMessageAsWindowAsync(caption, text);
            }
        }
        catch (Exception exception)
        {
            s_log.Error("Unable to present MessageBox.", exception);
        }
    }

    private static Task PresentMessageAsWindowAsync(string? caption, TextBlock text)
    {
        // Continuations run asynchronously, so code awaiting the dismissal never runs inline
        // inside the window's Closed handler.
        var dismissed = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);

        var ok = new Button
        {
            Content = "OK",
            MinWidth = 88,
            HorizontalAlignment = HorizontalAlignment.Right,
            Margin = new Microsoft.UI.Xaml.Thickness(16, 0, 16, 16),
        };

        var content = new StackPanel();
        content.Children.Add(text);
        content.Children.Add(ok);

        var window = new Window
        {
            Title = caption ?? string.Empty,
            Content = content,
        };

        ok.Click += (_, _) => CloseSafely(window);
        // The task completes on Closed, not on the OK click, so closing the window with its title
        // bar also ends the wait; TrySetResult tolerates a second Closed event.
        window.Closed += (_, _) => dismissed.TrySetResult();
        window.Activate();
        return dismissed.Task;
    }

    /// <summary>
    /// Presents the crash dialog as a modal chromeless overlay over the shell, without
    /// awaiting it; only faults are observed.
    /// </summary>
    private static void PresentAsOverlay(ICrashDialogBindeable viewModel, ICommandSource closable)
    {
        // The dialog task is deliberately not awaited. Reading t.Exception in the faulted-only
        // continuation marks the fault as observed, so it never reaches UnobservedTaskException
        // and gets funnelled a second time.
        DialogService.ShowChromelessDialogAsync(
            new CrashDialogPage(viewModel),
            closable,
            null,
            default,
            true).ContinueWith(
                static t => t.Exception,
                TaskContinuationOptions.OnlyOnFaulted);
    }

    /// <summary>
    /// Presents the crash dialog as its own OS window, for when no overlay host exists
    /// yet. Confirming or cancelling the dialog closes the window.
    /// </summary>
    private static void PresentAsWindow(ICrashDialogBindeable viewModel)
    {
        var page = new CrashDialogPage(viewModel);
        var window = new Window
        {
            Content = page,
        };

        // A view-model that is not an ICommandSource gets no close wiring, so only the user can
        // close that window.
        if (viewModel is ICommandSource closable)
        {
            closable.Confirmed += (_, _) => CloseSafely(window);
            closable.Cancelled += (_, _) => CloseSafely(window);
        }

        window.Activate();
    }

    /// <summary>
    /// Dialogs are only presented while the application state gate is not set.
    /// </summary>
    private static bool ShouldPresent()
    {
        // The dialogs are shown only while IsInitialized returns false.
        return !AppState.IsInitialized();
    }

    /// <summary>
    /// Closes a window, swallowing any failure (e.g. when it is already closed).
    /// </summary>
    private static void CloseSafely(Window window)
    {
        try
        {
            window.Close();
        }
        catch
        {
            // The window may already be closed during teardown; nothing to do.
        }
    }
}
