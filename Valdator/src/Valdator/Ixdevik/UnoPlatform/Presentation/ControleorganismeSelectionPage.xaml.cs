/*
 * Hands the constructor's view model to the page as its data context before loading the markup,
 * and exposes it typed for bindings.
 */
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Microsoft.UI.Xaml.Controls;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	public sealed partial class ControleorganismeSelectionPage : Page
	{
		public ControleorganismeSelectionPage(IControleorganismeSelectionBindeable viewModel)
		{
			// Setting the data context first means bindings see the view model as soon as the
			// markup loads.
			this.DataContext = viewModel; this.InitializeComponent();
		}

		/// <summary>
		/// Yields null if the data context is later replaced by an object not implementing this
		/// interface.
		/// </summary>
		public IControleorganismeSelectionBindeable? ViewModel => DataContext as IControleorganismeSelectionBindeable;
	}
}
