/*
 * A WPF user control that keeps its view model in DataContext, so the markup's bindings see
 * whatever SetViewModel stores.
 */
using Valdator.Ixdevik.ViewModels;
using System.Windows.Controls;

namespace Valdator.Ixdevik.Views
{
    public sealed partial class ActivationView : UserControl
    {
        public ActivationView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Yields null when DataContext is unset or holds another type, because the as cast doesn't
        /// throw.
        /// </summary>
        public ActivationViewModel GetViewModel() => DataContext as ActivationViewModel;

        public void SetViewModel(ActivationViewModel viewModel)
        {
            DataContext = viewModel;
        }
    }
}
