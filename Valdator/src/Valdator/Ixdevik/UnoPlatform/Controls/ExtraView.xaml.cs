#pragma warning disable 1591

namespace Valdator.Ixdevik.UnoPlatform.Controls
{
	public sealed partial class ExtraView : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		public ExtraView()
		{
			this.InitializeComponent();
			// Subscription happens through DataContextChanged rather than the constructor because
			// DataContext is usually inherited after construction.
			this.DataContextChanged += OnDataContextChanged;
		}

		/// <summary>
		/// Null when DataContext is unset or does not implement IActivationScreenBindeable, so
		/// callers must check before use.
		/// </summary>
		public global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IActivationScreenBindeable ViewModel => DataContext as global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IActivationScreenBindeable;
		private global::System.ComponentModel.INotifyPropertyChanged m_subscribedViewModel;

		private void OnDataContextChanged(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
		{
			if (args.NewValue is global::System.ComponentModel.INotifyPropertyChanged viewModel && !global::System.Object.ReferenceEquals(viewModel, this.m_subscribedViewModel))
			{
				// It is possible for DataContextChanged to raise multiple times, so unsubscribe from an existing subscribed view model.
				if (this.m_subscribedViewModel is not null)
				{
					this.m_subscribedViewModel.PropertyChanged -= OnViewModelPropertyChanged;
				}

				this.m_subscribedViewModel = viewModel;
				this.m_subscribedViewModel.PropertyChanged += OnViewModelPropertyChanged;
			}
			// Clearing DataContext - restore it to the last subscribed view model
			else if (args.NewValue is null && this.m_subscribedViewModel is not null)
			{
				// Assigning the DataContext back to itself does not raise DataContextChanged
				DataContext = this.m_subscribedViewModel;
				return;
			}

			// Also runs when the new DataContext is not an INotifyPropertyChanged or is the
			// already subscribed instance, so bindings still refresh.
			Bindings.Update();
		}

		private void OnViewModelPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Due to WASM quirks, when a view model gets partial updated (using partial classes with source generators to notify)
			// The DataContext gets lost somewhere along the way to Js, and replaced back to null
			// We need to keep it.
			// https://github.com/unoplatform/uno/issues/9384
			if (DataContext is null)
			{
				DataContext = this.m_subscribedViewModel;
				return;
			}

			// x:Bind bindings are one-time by default, so each view model property change forces a
			// refresh of every compiled binding here.
			Bindings.Update();
		}
	}
}
#pragma warning restore 1591
