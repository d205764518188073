/*
 * Hosts the page editor around the view model passed in, which becomes the DataContext. Rows
 * prepared by the ItemsRepeater get a link back to it, and its scroll requests move the
 * ScrollViewer to the end once the page has loaded. Cancel runs DisableCommand only when the
 * DataContext offers one.
 */
namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	public sealed partial class GrondplanPagesEditorPage : global::Microsoft.UI.Xaml.Controls.Page
	{
		public GrondplanPagesEditorPage(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPagesEditorBindeable viewModel)
		{
			// Set before InitializeComponent so bindings created by the markup resolve against the
			// view model straight away.
			this.DataContext = viewModel;
			InitializeComponent();
			Loaded += OnLoaded;
		}

		public global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPagesEditorBindeable ViewModel
			=> this.DataContext as global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPagesEditorBindeable;

		private void OnLoaded(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e) 
		{
			ViewModel?.ScrollToBottomRequested += OnScrollToBottomRequested;
		}

		private void PagesRepeater_ElementPrepared(global::Microsoft.UI.Xaml.Controls.ItemsRepeater sender, global::Microsoft.UI.Xaml.Controls.ItemsRepeaterElementPreparedEventArgs args) 
		{
			if (args.Element is global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl row)
			{
				row.EditorViewModel = ViewModel;
			}
		}

		private void CancelButton_Click(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e) 
		{
			(this.DataContext as global::ICommandSource)?.DisableCommand.Execute(default);
		}

		private void OnScrollToBottomRequested(object sender, global::System.EventArgs e) 
		{
			// Null horizontal offset and zoom leave those unchanged, while the oversized vertical
			// offset brings the view to the bottom of the content.
			PagesScrollViewer.ChangeView(default, double.MaxValue, default);
		}
	}
}
