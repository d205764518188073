/*
 * Page whose XAML bindings resolve against the view model passed to its constructor, which it also
 * exposes under the interface type.
 */
namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    public sealed partial class GrondplanPageSchaalPage : global::Microsoft.UI.Xaml.Controls.Page
    {
        public GrondplanPageSchaalPage(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageSchaalBindeable viewModel)
        {
            // Set before InitializeComponent, so the markup's bindings find the view model when
            // they are created.
            DataContext = viewModel;
            InitializeComponent();
        }

        /// <summary>
        /// Null if DataContext is later replaced by an object that does not implement the
        /// interface.
        /// </summary>
        public global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageSchaalBindeable ViewModel => DataContext as global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageSchaalBindeable;
    }
}
