/*
 * Two crash-handling contracts: one registers callbacks for app-domain, UI-thread and
 * unobserved-task exceptions, and the other shows a crash view model or a caption and message.
 */
using System;
using System.Threading.Tasks;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;

namespace Valdator.Ixdevik.Diagnostics
{
    public interface IExceptionDialogPresenter
    {
        bool Present(ICrashDialogBindeable viewModel);
        Task PresentMessageAsync(string caption, string message);
    }

    public interface IExceptionHookRegistrar
    {
        void RegisterAppDomainUnhandled(ValueCallback<Exception> funnel);
        void RegisterUiThreadUnhandled(ValueCallback<Exception> funnel);
        /// <summary>
        /// This callback receives the event args, not the bare Exception.
        /// </summary>
        void RegisterUnobservedTask(ValueCallback<UnobservedTaskExceptionEventArgs> funnel);
    }
}
