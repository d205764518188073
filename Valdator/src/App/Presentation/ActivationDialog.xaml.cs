using System.Windows;
using System.Windows.Controls;
using Valdator.Ixdevik.ViewModels;

namespace App.Presentation
{
    /// <summary>
    /// Dialog for the activation process
    /// </summary>
    public sealed partial class ActivationDialog : UserControl
    {
        
        /// <summary>
        /// The view model is not created here; it has to be supplied through SetViewModel or a
        /// DataContext binding.
        /// </summary>
        public ActivationDialog()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Gets the view model of the dialog
        /// </summary>
        /// <returns></returns>
        public Valdator.Ixdevik.ViewModels.ActivationViewModel GetViewModel()
        {
            // Returns null when the DataContext is unset or holds another type.
            return DataContext as ActivationViewModel;
        }
        
        /// <summary>
        /// Sets the view model of the dialog
        /// </summary>
        /// <param name="value"></param>
        public void SetViewModel(ActivationViewModel value)
        {
            DataContext = value;
        }
    }
}
