/*
 * Code-behind for an update page that stores the injected view model as its DataContext and
 * exposes it back through a typed ViewModel property.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	public sealed partial class UpdatePage : Page
	{
		public UpdatePage(Valdator.Ixdevik.ViewModels.BindingInterfaces.IUpdateBindeable viewModel)
		{
			DataContext = viewModel;
			InitializeComponent();
		}

		public Valdator.Ixdevik.ViewModels.BindingInterfaces.IUpdateBindeable ViewModel
		{
			get
			{
				// The as cast yields null if DataContext is later replaced with an object that
				// does not implement this interface.
				return DataContext as Valdator.Ixdevik.ViewModels.BindingInterfaces.IUpdateBindeable;
			}
		}
	}
}
