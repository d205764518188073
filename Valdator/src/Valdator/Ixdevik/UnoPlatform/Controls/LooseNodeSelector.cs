/*
 * Shows a user control whose view model is whatever data context it is given, and keeps its
 * compiled bindings current by updating them when the data context changes and, through the
 * attached refresher, when the view model's render target reports changes.
 */
#pragma warning disable 105
using Windows.Foundation;
using Windows.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Valdator.Ixdevik.UnoPlatform.Behaviours;
using Microsoft.Xaml.Interactivity;
using Valdator.Ixdevik.ViewModels;
using Microsoft.UI.Xaml.Shapes;
using Valdator.Ixdevik.UiTestBridge;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
#pragma warning restore 105

namespace Valdator.Ixdevik.UnoPlatform.Controls
{
    public sealed partial class LooseNodeSelector : UserControl
    {
        public LooseNodeSelector()
        {
            this.InitializeComponent();
            this.DataContextChanged += this.OnDataContextChanged;
            // The plan's render target names its changes with hidden strings (see ViewModelBindingsRefresher).
            Util.ViewModelBindingsRefresher.Attach(this, () => Bindings?.Update(), () => ViewModel?.RenderTargetBindeable);
        }

        /// <summary>
        /// Null when the data context is not an ILooseNodeSelectorBindeable; the refresher
        /// callbacks handle that with null-conditional access.
        /// </summary>
        public ILooseNodeSelectorBindeable ViewModel => this.DataContext as ILooseNodeSelectorBindeable;

        private void OnDataContextChanged(FrameworkElement sender, DataContextChangedEventArgs args)
        {
            // Compiled bindings read ViewModel only when updated, so without this call a new data
            // context would leave stale values shown.
            Bindings.Update();
        }
    }
}
