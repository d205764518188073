using System.ComponentModel;
using Valdator.Ixdevik.UnoPlatform.Util;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    public sealed partial class MainPage
    {
        private ViewModelBindingsRefresher _bindingsRefresher;

        /// <summary>Re-reads the page's bindings (which carry no change paths) on each change of the view model.</summary>
        private void TrackViewModel(INotifyPropertyChanged viewModel)
        {
            _bindingsRefresher ??= new ViewModelBindingsRefresher(DispatcherQueue, () => Bindings?.Update());
            _bindingsRefresher.Track(viewModel);
        }
    }
}
