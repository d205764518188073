/*
 * Routes three global exception sources into caller-supplied callbacks: the process-wide unhandled
 * exception event, the application's UI-thread event and the task scheduler's unobserved-task
 * event. Each Register method adds a handler and never removes it, so registering twice delivers
 * each exception twice.
 */
using System;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Valdator.Ixdevik.Diagnostics;

namespace Valdator.Ixdevik.UnoPlatform.Uno;

/// <summary>
/// Connects the app domain, UI thread and unobserved task exception sources to the
/// supplied funnels.
/// </summary>
internal sealed class UnoExceptionHookRegistrar : IExceptionHookRegistrar
{
    private readonly Application m_application;

    public UnoExceptionHookRegistrar(Application application)
    {
        m_application = application ?? throw new ArgumentNullException(nameof(application));
    }

    public void RegisterAppDomainUnhandled(ValueCallback<Exception> funnel)
    {
        ArgumentNullException.ThrowIfNull(funnel);

        AppDomain.CurrentDomain.UnhandledException += (_, e) =>
        {
            // Thrown objects that are not Exception instances are dropped without reaching the
            // funnel.
            if (e.ExceptionObject is Exception exception)
            {
                funnel(exception);
            }
        };
    }

    public void RegisterUiThreadUnhandled(ValueCallback<Exception> funnel)
    {
        ArgumentNullException.ThrowIfNull(funnel);

        m_application.UnhandledException += (_, e) =>
        {
            // Marking the exception handled keeps it from ending the app, and this happens even
            // when no exception object is present.
            e.Handled = true;
            if (e.Exception is not null)
            {
                funnel(e.Exception);
            }
        };
    }

    public void RegisterUnobservedTask(ValueCallback<UnobservedTaskExceptionEventArgs> funnel)
    {
        ArgumentNullException.ThrowIfNull(funnel);

        TaskScheduler.UnobservedTaskException += (_, e) => funnel(e);
    }
}
