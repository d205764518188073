/*
 * Dialog window whose UpdateViewModel receives the window itself as an IWindowService. The view
 * model can then end the dialog through Close(bool), which sets DialogResult before closing.
 */
using System.Windows;
using Valdator.Ixdevik.ViewModels;

namespace FloorPlanViews;

public sealed partial class UpdateWindow : Window, IWindowService
{
    public UpdateWindow(bool checkAllFiles)
    {
        InitializeComponent();
        DataContext = new UpdateViewModel(this, checkAllFiles);
    }
    
	public void Close(bool dialogResult)
	{
		DialogResult = dialogResult;
		Close();
	}
}
