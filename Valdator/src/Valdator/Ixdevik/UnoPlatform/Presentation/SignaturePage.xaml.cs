/*
 * Hosts the signature view model as the page's DataContext, and refreshes the compiled bindings
 * with Bindings.Update whenever the DataContext changes or the refresher fires.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	public sealed partial class SignaturePage : global::Microsoft.UI.Xaml.Controls.Page
	{
		public SignaturePage(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ISignaturePageBindeable viewModel)
		{
			this.InitializeComponent();
			// Bindings without change paths follow the view model (see ViewModelBindingsRefresher).
			global::Valdator.Ixdevik.UnoPlatform.Util.ViewModelBindingsRefresher.Attach(this, () => Bindings?.Update());
			// Subscribed before DataContext is assigned, so the assignment itself runs the first
			// Bindings.Update.
			this.DataContextChanged += (_, _) => Bindings.Update();
			this.DataContext = viewModel;
		}
		/// <summary>
		/// A null DataContext gives null, and an object that does not implement the interface
		/// throws InvalidCastException.
		/// </summary>
		public global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ISignaturePageBindeable ViewModel => (global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ISignaturePageBindeable)this.DataContext;
	}
}
