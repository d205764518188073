/*
 * Hosts the activation screen and keeps its view model in DataContext; GetViewModel returns null
 * when DataContext holds any other type.
 */
using Valdator.Ixdevik.ViewModels;
using System.Windows.Controls;

namespace App.Presentation
{
    public sealed partial class ActivationView : UserControl
    {
        public ActivationView()
        {
            InitializeComponent();
        }

        public ActivationViewModel GetViewModel() => base.DataContext as ActivationViewModel;
        public void SetViewModel(ActivationViewModel viewModel) => base.DataContext = viewModel;
    }
}
