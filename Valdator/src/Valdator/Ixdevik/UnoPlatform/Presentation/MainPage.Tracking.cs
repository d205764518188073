using System.ComponentModel;
using Valdator.Ixdevik.UnoPlatform.Util;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    public sealed partial class MainPage
    {
        private ViewModelBindingsRefresher _bindingsRefresher;
        private ViewModelBindingsRefresher _activationBindingsRefresher;

        /// <summary>
        /// Re-reads the page's bindings (which carry no change paths) on each change of the view model, and of its
        /// activation screen, whose licence state the footer badge shows.
        /// </summary>
        private void TrackViewModel(INotifyPropertyChanged viewModel)
        {
            _bindingsRefresher ??= new ViewModelBindingsRefresher(DispatcherQueue, () => Bindings?.Update());
            _bindingsRefresher.Track(viewModel);
            _activationBindingsRefresher ??= new ViewModelBindingsRefresher(DispatcherQueue, () => Bindings?.Update());
            _activationBindingsRefresher.Track(ViewModel?.ActivationScreenBindeable);
        }
    }
}
