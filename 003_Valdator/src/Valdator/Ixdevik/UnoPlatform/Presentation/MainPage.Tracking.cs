using System.ComponentModel;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    public sealed partial class MainPage
    {
        private INotifyPropertyChanged _trackedViewModel;
        private bool _bindingsUpdateQueued;

        /// <summary>
        /// Follows the view model's changes: each change queues one Bindings.Update on the UI thread (changes
        /// that arrive before it runs share it), so the page's bindings, which carry no change paths, show the
        /// new values.
        /// </summary>
        private void TrackViewModel(INotifyPropertyChanged viewModel)
        {
            if (ReferenceEquals(_trackedViewModel, viewModel))
            {
                return;
            }

            if (_trackedViewModel is not null)
            {
                _trackedViewModel.PropertyChanged -= TrackedViewModel_PropertyChanged;
            }

            _trackedViewModel = viewModel;
            if (_trackedViewModel is not null)
            {
                _trackedViewModel.PropertyChanged += TrackedViewModel_PropertyChanged;
            }
        }

        private void TrackedViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_bindingsUpdateQueued)
            {
                return;
            }

            _bindingsUpdateQueued = true;
            DispatcherQueue.TryEnqueue(() =>
            {
                _bindingsUpdateQueued = false;
                Bindings?.Update();
            });
        }
    }
}
