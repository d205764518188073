/*
 * Wraps an asynchronous delegate and an optional predicate as an ICommand for UI binding. Execute
 * and ExecuteAsync both check CanExecute before awaiting the delegate, so a refused parameter does
 * nothing. Subscribers to CanExecuteChanged are kept in one delegate field that is updated without
 * locks, and RaiseCanExecuteChanged tells them to query CanExecute again.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Valdator.Ixdevik.ViewModels
{
    public class RelayCommand : ICommand
    {
        private readonly Func<object, Task> _execute;
        private readonly Predicate<object> _canExecute;
        private EventHandler _canExecuteChanged;

        public RelayCommand(Func<object, Task> execute, Predicate<object> canExecute = null)
        {
            // The action is required, but the predicate may be null, which means the command can
            // always run.
            _execute = execute ?? throw new ArgumentNullException("execute");
            _canExecute = canExecute;
        }

        /// <summary>
        /// Fire-and-forget entry point for ICommand callers that cannot await; callers that need
        /// completion should use ExecuteAsync.
        /// </summary>
        public async void Execute(object parameter = null)
        {
            await ExecuteAsync(parameter);
        }

        public async Task ExecuteAsync(object parameter = null)
        {
            if (CanExecute(parameter))
                await _execute(parameter);
        }

        public bool CanExecute(object parameter = null)
        {
            // Example: with no predicate this returns true for any parameter, including null.
            return _canExecute == null || _canExecute(parameter);
        }

        public event EventHandler CanExecuteChanged
        {
            add
            {
                EventHandler canExecuteChanged = this._canExecuteChanged;
                EventHandler comparand;
                // Lock-free combine: CompareExchange stores the new delegate only if the field
                // still holds the snapshot and returns what it found, so when another thread
                // changed the field in between, the loop retries with that newer value and no
                // handler is lost.
                do
                {
                    comparand = canExecuteChanged;
                    canExecuteChanged = System.Threading.Interlocked.CompareExchange(ref this._canExecuteChanged, comparand + value, comparand);
                }
                while (canExecuteChanged != comparand);
            }
            remove
            {
                EventHandler canExecuteChanged = this._canExecuteChanged;
                EventHandler comparand;
                do
                {
                    comparand = canExecuteChanged;
                    // Same retry loop as add, removing the handler from the latest snapshot.
                    canExecuteChanged = System.Threading.Interlocked.CompareExchange(ref this._canExecuteChanged, comparand - value, comparand);
                }
                while (canExecuteChanged != comparand);
            }
        }

        public void RaiseCanExecuteChanged()
        {
            // The field is read once, so a concurrent unsubscribe cannot make this call null
            // between the check and the invoke.
            _canExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
