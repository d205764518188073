using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Valdator.Ixdevik.ViewModels;

namespace Valdator.Ixdevik.Diagnostics
{
    /// <summary>
    /// Connects the process-wide unhandled-exception sources to one report writer and an optional
    /// crash dialog.
    /// </summary>
    public sealed class GlobalExceptionHooks
    {
        public const string AppDomainSource = "AppDomain.UnhandledException";
        public const string UiThreadSource = "Application_ThreadException";
        public const string UnobservedTaskSource = "TaskScheduler.UnobservedTaskException";
        public const string StartupSource = "App.OnLaunched/NavigateAsync";

        private readonly ErrorReportWriter m_handler;
        private readonly IExceptionDialogPresenter m_presenter;
        private readonly ILogSink m_shellLauncher;
        private readonly Func<ITextStore> m_resourceStoreAccessor;
        private readonly List<string> m_registeredSources = new List<string>();

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="handler">Handler that captures exceptions and produces help message.</param>
        /// <param name="presenter">Abstraction used to show the friendly dialog. Null disables the dialog.</param>
        /// <param name="shellLauncher">Optional launcher passed to the dialog.</param>
        /// <param name="resourceStoreAccessor">Optional accessor returning the live resource store; resolved lazily.</param>
        public GlobalExceptionHooks(ErrorReportWriter handler, IExceptionDialogPresenter presenter, ILogSink shellLauncher = null, Func<ITextStore> resourceStoreAccessor = null)
        {
            // The writer is required; the presenter, launcher and store accessor may each be null.
            m_handler = handler ?? throw new ArgumentNullException(ResourceStrings.GetString(-1795013113));
            m_presenter = presenter;
            m_shellLauncher = shellLauncher;
            m_resourceStoreAccessor = resourceStoreAccessor;
        }

        /// <summary>
        /// Names of the sources that have been registered.
        /// </summary>
        public IReadOnlyList<string> RegisteredSources => m_registeredSources;

        /// <summary>
        /// Registers all three process-wide exception sources against the supplied registrar.
        /// </summary>
        /// <param name="registrar">Platform-specific registrar.</param>
        public void Register(IExceptionHookRegistrar registrar)
        {
            ArgumentNullException.ThrowIfNull(registrar, ResourceStrings.GetString(-1795013108));
            // Registering is done at most once: a second call returns early, so handlers are never
            // attached twice.
            if (m_registeredSources.Count > 0)
            {
                return;
            }

            registrar.RegisterAppDomainUnhandled(HandleAppDomainException);
            m_registeredSources.Add(AppDomainSource);

            registrar.RegisterUiThreadUnhandled(HandleUiThreadException);
            m_registeredSources.Add(UiThreadSource);

            registrar.RegisterUnobservedTask(HandleUnobservedTaskException);
            m_registeredSources.Add(UnobservedTaskSource);
        }

        /// <summary>
        /// Invoked when an exception is unhandled in the application domain. Always reports.
        /// </summary>
        public void HandleAppDomainException(Exception ex)
        {
            ReportFatal(AppDomainSource, ex);
        }

        /// <summary>
        /// Invoked when a UI-thread exception escapes a callback. Always reports.
        /// </summary>
        public void HandleUiThreadException(Exception ex)
        {
            ReportFatal(UiThreadSource, ex);
        }

        /// <summary>
        /// Invoked when a background task completes without being awaited. Marks the exception
        /// observed (so it doesn't get re-raised through the TaskScheduler) and reports it
        /// without showing the user-facing dialog.
        /// </summary>
        public void HandleUnobservedTaskException(UnobservedTaskExceptionEventArgs e)
        {
            try
            {
                if (e == null)
                {
                    return;
                }

                // Marked observed before the null check, so the scheduler treats the exception as
                // handled even when it carries nothing to report.
                e.SetObserved();
                if (e.Exception == null)
                {
                    return;
                }

                // Background task failures are written as warnings only and never show a dialog.
                m_handler.WriteReport(UnobservedTaskSource, e.Exception, ReportKind.Warning);
            }
            catch
            {
                // Never let handler failure cascade.
            }
        }

        /// <summary>
        /// Every failure is swallowed, because this runs inside unhandled-exception callbacks where
        /// a new exception would escape.
        /// </summary>
        private void ReportFatal(string source, Exception ex)
        {
            try
            {
                if (ex == null)
                {
                    return;
                }

                string fingerprint = m_handler.WriteReport(source, ex, ReportKind.Error);
                // Shows the dialog only when the writer returned a fingerprint and a presenter
                // exists.
                if (string.IsNullOrEmpty(fingerprint) || m_presenter == null)
                {
                    return;
                }

                m_presenter.Present(new CrashDialogViewModel(fingerprint, m_shellLauncher, ResolveResourceStore()));
            }
            catch
            {
                // The dialog itself must never throw out of the catch path.
            }
        }

        /// <summary>
        /// Reports a startup failure as a fatal-equivalent diagnostic and shows the friendly modal.
        /// Awaited so the caller can exit the process only after the user has acknowledged the dialog.
        /// </summary>
        public async Task HandleStartupFailureAsync(Exception ex)
        {
            try
            {
                if (ex == null)
                {
                    return;
                }

                // Startup failures that map to a known diagnostic show its name and description
                // and skip the crash report; with no store, both texts are empty.
                if (StartupChecks.MapException(ex) is { } diagException)
                {
                    if (m_presenter != null)
                    {
                        ITextStore store = ResolveResourceStore();
                        await m_presenter.PresentMessageAsync(
                            store?.GetString(diagException.GetName()) ?? string.Empty,
                            store?.GetString(diagException.GetDescription()) ?? string.Empty);
                    }

                    return;
                }

                string fingerprint = m_handler.WriteReport(ResourceStrings.GetString(-1795013030), ex, ReportKind.Error);
                if (string.IsNullOrEmpty(fingerprint) || m_presenter == null)
                {
                    return;
                }

                CrashDialogViewModel vm = new CrashDialogViewModel(fingerprint, m_shellLauncher, ResolveResourceStore());
                // Continuations run asynchronously, so the handler raising Confirmed does not
                // resume the awaiting caller inline.
                TaskCompletionSource closed = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
                vm.Confirmed += (_, _) => closed.TrySetResult();

                // Waits only when the dialog was actually shown; otherwise waiting on Confirmed
                // could block forever.
                if (m_presenter.Present(vm))
                {
                    await closed.Task;
                }
            }
            catch
            {
                // Even the dialog path failing must never block process exit.
            }
        }

        private ITextStore ResolveResourceStore()
        {
            try
            {
                // A failing accessor yields null, so the dialog is still built without localized
                // text.
                return m_resourceStoreAccessor?.Invoke();
            }
            catch
            {
                return null;
            }
        }
    }
}
