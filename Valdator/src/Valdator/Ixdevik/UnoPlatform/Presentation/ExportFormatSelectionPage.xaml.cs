/*
 * Hosts the export format selection view model as a page: the constructor stores it as the data
 * context, builds the page, then lets the refresher re-run compiled bindings.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    public sealed partial class ExportFormatSelectionPage : global::Microsoft.UI.Xaml.Controls.Page
    {
		// Initializes the component
		public ExportFormatSelectionPage(
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IExportFormatSelectionBindeable viewModel)
		{
			// Set first, so ViewModel already returns it while InitializeComponent builds the
			// page.
			this.DataContext = viewModel;
			this.InitializeComponent();
			// Bindings without change paths follow the view model (see ViewModelBindingsRefresher).
			global::Valdator.Ixdevik.UnoPlatform.Util.ViewModelBindingsRefresher.Attach(this, () => Bindings?.Update());
		}

		/// <summary>
		/// Uses an "as" cast, so this yields null if DataContext is replaced by an object that is
		/// not that interface.
		/// </summary>
		public Valdator.Ixdevik.ViewModels.BindingInterfaces.IExportFormatSelectionBindeable ViewModel => DataContext as Valdator.Ixdevik.ViewModels.BindingInterfaces.IExportFormatSelectionBindeable;
	}
}
