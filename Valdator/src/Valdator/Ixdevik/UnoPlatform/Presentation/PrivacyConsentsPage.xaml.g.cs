namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    public sealed partial class PrivacyConsentsPage : global::Microsoft.UI.Xaml.Controls.Page
    {
        public PrivacyConsentsPage(Valdator.Ixdevik.ViewModels.BindingInterfaces.IPrivacySettingsBindeable viewModel)
        {
            this.DataContext = viewModel;
            InitializeComponent();
        }

        public Valdator.Ixdevik.ViewModels.BindingInterfaces.IPrivacySettingsBindeable ViewModel
        {
            get
            {
                return this.DataContext as Valdator.Ixdevik.ViewModels.BindingInterfaces.IPrivacySettingsBindeable;
            }
        }
    }
}
