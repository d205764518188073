/*
 * Keeps a user control's ViewModel property and its DataContext in step. Setting ViewModel copies
 * a non-null value into DataContext and refreshes the compiled bindings. A DataContext change that
 * carries the same interface type is written back into ViewModel, so the view model can arrive
 * either way.
 */
namespace Valdator.Ixdevik.UnoPlatform.Controls
{
    public sealed partial class PrivacyConsentsView : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        public PrivacyConsentsView()
        {
            InitializeComponent();
            this.DataContextChanged += new global::Windows.Foundation.TypedEventHandler<global::Microsoft.UI.Xaml.FrameworkElement, global::Microsoft.UI.Xaml.DataContextChangedEventArgs>(OnDataContextChanged);
        }

        public static readonly global::Microsoft.UI.Xaml.DependencyProperty ViewModelProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register("ViewModel", typeof(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IPrivacySettingsBindeable), typeof(global::Valdator.Ixdevik.UnoPlatform.Controls.PrivacyConsentsView), new global::Microsoft.UI.Xaml.PropertyMetadata(null, new global::Microsoft.UI.Xaml.PropertyChangedCallback(OnViewModelChanged)));
        private static void OnViewModelChanged(global::Microsoft.UI.Xaml.DependencyObject d, global::Microsoft.UI.Xaml.DependencyPropertyChangedEventArgs e)
        {
            var instance = (global::Valdator.Ixdevik.UnoPlatform.Controls.PrivacyConsentsView)d;
            // A null ViewModel leaves the existing DataContext in place, but the bindings are
            // still refreshed.
            if (e.NewValue is { })
            {
                instance.DataContext = e.NewValue;
            }
            // Re-evaluates the x:Bind bindings so they read the new ViewModel.
            instance.Bindings.Update();
        }

        public global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IPrivacySettingsBindeable ViewModel
        {
            get
            {
                return (global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IPrivacySettingsBindeable)GetValue(ViewModelProperty);
            }
            set
            {
                SetValue(ViewModelProperty, value);
            }
        }

        private void OnDataContextChanged(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
        {
            var instance = args.NewValue as global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IPrivacySettingsBindeable;
            // Null or non-matching DataContext values are ignored, leaving ViewModel unchanged.
            // The inequality check stops a DataContext set by OnViewModelChanged from assigning
            // ViewModel again.
            if (instance is not null && this.ViewModel != instance)
            {
                ViewModel = instance;
            }
        }
    }
}
