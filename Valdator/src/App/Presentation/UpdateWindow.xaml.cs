/*
 * A window that passes itself to UpdateViewModel as its window service, so the view model can
 * close it with a dialog result.
 */
using Valdator.Ixdevik;
using Valdator.Ixdevik.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace App.Presentation
{
    public sealed partial class UpdateDialog : Window, IWindowService
    {
        public UpdateDialog(bool updateFlag)
        {
            InitializeComponent();
            DataContext = new UpdateViewModel(this, updateFlag);
        }

        public void Close(bool dialogResult)
        {
            DialogResult = dialogResult;
            Close();
        }
    }
}
