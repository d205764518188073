using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Valdator.Ixdevik.ViewModels
{
    /// <summary>
    /// An <see cref="ICommand"/> whose delegates can be attached for <see cref="Execute(object)"/> and <see cref="CanExecute(object)"/>.
    /// </summary>
    public class RelayCommand : ICommand
    {
        /// <summary>
        /// Predicate to determine whether the command can execute.
        /// </summary>
        private readonly Predicate<object> m_canExecute;
        /// <summary>
        /// Action to execute.
        /// </summary>
        private readonly Func<object, Task> m_execute;

        /// <summary>
        /// Creates a new command with the specified <paramref name="execute"/> and <paramref name="canExecute"/> action.
        /// </summary>
        /// <param name="execute">The delegate to an asynchronous action to execute when the <see cref="Execute(object)"/> method is called.</param>
        /// <param name="canExecute">The delegate to a predicate that determines whether the command can be executed. Can be <see langword="null"/>
        /// if no such condition is required.</param>
        /// <exception cref="ArgumentNullException"><paramref name="execute"/> is <see langword="null"/>.</exception>
        public RelayCommand(Func<object, Task> execute, Predicate<object> canExecute = null)
        {
            // The execute delegate is required; canExecute may be null, meaning the command can
            // always run.
            m_execute = execute ?? throw new ArgumentNullException(nameof(execute));
            m_canExecute = canExecute;
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">the parameters to use in the comand.</param>
        public async void Execute(object parameter = null)
        {
            // async void is needed to satisfy ICommand.Execute; an exception from the delegate is
            // not observed here and surfaces on the caller's synchronization context.
            await ExecuteAsync(parameter);
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">the parameters to use in the comand.</param>
        /// <returns><see cref="Task"/></returns>
        public async Task ExecuteAsync(object parameter = null)
        {
            // CanExecute is checked again at run time, so a direct call to Execute or ExecuteAsync
            // does nothing when the predicate is false, even if no button disabled it.
            if (!CanExecute(parameter))
            {
                return;
            }

            // Nothing stops a second call while the first task is still running.
            await m_execute(parameter);
        }

        /// <summary>
        /// Asks for CanExecute.
        /// </summary>
        /// <param name="parameter">Parameters to use in the command.</param>
        /// <returns><see cref="bool"/></returns>
        public bool CanExecute(object parameter = null)
        {
            return m_canExecute == null || m_canExecute(parameter);
        }

        /// <summary>
        /// An EventHandler - <see cref="CanExecuteChanged"/>.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Raises CanExecuteChanged.
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            // The command never raises this by itself; callers must invoke RaiseCanExecuteChanged
            // whenever the predicate's inputs change, or bound buttons keep a stale enabled state.
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
