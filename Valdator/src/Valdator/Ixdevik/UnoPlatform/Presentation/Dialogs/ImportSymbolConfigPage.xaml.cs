/*
 * Page code-behind that exposes its data context as a symbol-config binding interface, refreshes
 * its compiled bindings on each data-context change, and commits width text to the view model on
 * focus loss or Enter.
 */
namespace Valdator.Ixdevik.UnoPlatform.Presentation.Dialogs;

public sealed partial class ImportSymbolConfigPage : global::Microsoft.UI.Xaml.Controls.Page
{
	public ImportSymbolConfigPage()
		{
			this.InitializeComponent();
			DataContextChanged += OnDataContextChanged;
		}

		public global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportSymbolConfigBindeable ViewModel
		{
			// Returns null when the data context does not implement the interface, so the handlers
			// below then commit nothing.
			get => DataContext as global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportSymbolConfigBindeable;
		}

	private void OnDataContextChanged(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
    {
        // ViewModel raises no change notification, so compiled bindings must be re-evaluated here
        // to pick up a new context.
        Bindings.Update();
    }

	private void OnWidthLostFocus(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e)
    {
        ViewModel?.CommitWidthText();
    }

	private void OnWidthKeyDown(object sender, global::Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e)
    {
        if (e.Key != global::Windows.System.VirtualKey.Enter)
        {
            return;
        }

        ViewModel?.CommitWidthText();
        // Marks Enter as handled so it does not route on to parent elements.
        e.Handled = true;
    }
}
