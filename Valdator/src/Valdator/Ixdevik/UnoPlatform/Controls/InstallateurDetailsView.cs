/*
 * Shows installer details, re-running its compiled bindings each time the data context changes so
 * they read the newly assigned view model.
 */
using Windows.Foundation;
using Microsoft.UI.Xaml;
namespace Valdator.Ixdevik.UnoPlatform.Controls
{
	/// <summary>
	/// InstallateurDetailsView
	/// </summary>
	public sealed partial class InstallateurDetailsView : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		public  InstallateurDetailsView()
		{
			this.InitializeComponent();
			DataContextChanged += new TypedEventHandler<FrameworkElement, DataContextChangedEventArgs>(OnDataContextChanged);
		}

		/// <summary>
		/// Null when the DataContext is missing or doesn't implement this interface, because "as"
		/// gives null instead of throwing.
		/// </summary>
		public global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IInstallateurDetailScreenBindeable ViewModel => this.DataContext as global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IInstallateurDetailScreenBindeable;

		private void OnDataContextChanged(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
		{
			// Compiled x:Bind bindings don't follow DataContext on their own, so without this
			// refresh they would keep the old view model's values.
			Bindings.Update();
		}
	}
}
