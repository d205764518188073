#pragma warning disable 1591

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    public sealed partial class MainPage : global::Microsoft.UI.Xaml.Controls.Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
    {
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private const string __baseUri_prefix_MainPage_5dd87968365069442752a640ec86f4f0 = "ms-appx:///";
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private const string __baseUri_MainPage_5dd87968365069442752a640ec86f4f0 = "ms-appx:///Presentation/MainPage.xaml";
        
        private global::Valdator.Ixdevik.UnoPlatform.Presentation.MainPage.IMainPage_Bindings Bindings;
        
        
        private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
        private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DocumentViewCtrlSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
        private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _MainTabViewSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
        private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _TestColorEditorButtonSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_10_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_11_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_12_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_13_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_14_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_15_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_16_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_17_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_18_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_19_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_20_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_21_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_22_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_23_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_24_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_25_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_26_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_27_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_28_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_29_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_30_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_31_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_32_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_33_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_34_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_35_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_36_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_37_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_38_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_39_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_40_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_41_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_42_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_43_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_44_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
        public MainPage()
        {
            this.InitializeComponent();
			this.PreviewKeyDown += (s, e) => { };

			this.KeyDown += (s, e) => { };
        }
        
        
        public global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IMainViewModelBindeable ViewModel => DataContext as global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IMainViewModelBindeable;
        
        private void Page_DataContextChanged(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
        {
            TrackViewModel(DataContext as global::System.ComponentModel.INotifyPropertyChanged);
            if (DataContext is global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IMainViewModelBindeable model)
            {
                DocumentViewCtrl.DataContext = model.GegevensScreenBindeable;
            }
        }

		private void Page_Loaded(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e)
		{
			DispatcherQueue.TryEnqueue(KeepKeyboardFocusInPage);
		}

		private void MainTabView_SelectionChanged(object sender, global::Microsoft.UI.Xaml.Controls.SelectionChangedEventArgs e)
		{
			DispatcherQueue.TryEnqueue(KeepKeyboardFocusInPage);
		}

		private void KeepKeyboardFocusInPage()
		{
			if (XamlRoot is null) return;
			var focusedElement = global::Microsoft.UI.Xaml.Input.FocusManager.GetFocusedElement(XamlRoot);
			if (focusedElement is not null && (focusedElement is not global::Microsoft.UI.Xaml.FrameworkElement focusedControl || focusedControl.IsLoaded) && !ContainsThisPage(focusedElement)) return;
			if (MainTabView.SelectedItem is global::Microsoft.UI.Xaml.Controls.TabViewItem tabViewItem && tabViewItem.IsLoaded) tabViewItem.Focus(global::Microsoft.UI.Xaml.FocusState.Pointer);
		}

		private bool ContainsThisPage(object element)
		{
			global::Microsoft.UI.Xaml.DependencyObject? current = global::Microsoft.UI.Xaml.Media.VisualTreeHelper.GetParent(this);
			while (current is not null)
			{
				if (ReferenceEquals(current, element)) return true;
				current = global::Microsoft.UI.Xaml.Media.VisualTreeHelper.GetParent(current);
			}

			return false;
		}

		private async void TestColorEditorButton_Click(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e)
		{
			#if DEBUG && __APPLE_UIKIT__
			try
			{
				var colorEditorDialog = new Views.Dialogs.CellAppearanceEditorDialog();
				colorEditorDialog.SelectedCellColor = global::Windows.UI.Color.FromArgb(255, 200, 50, 50);
				colorEditorDialog.MarkedCellColor = global::Windows.UI.Color.FromArgb(255, 50, 200, 50);
				colorEditorDialog.XamlRoot = XamlRoot;
				var result = await colorEditorDialog.ShowAsync();
				System.Diagnostics.Debug.WriteLine($"HelperKleurEditor ShowAsync result: {result}");
			}
			catch (System.Exception ex)
			{
				System.Diagnostics.Debug.WriteLine($"HelperKleurEditor exception: {ex.Message}");
				System.Diagnostics.Debug.WriteLine(ex.StackTrace);
			}
			#endif
		}
        
        global::System.Threading.Tasks.ValueTask global::Uno.Extensions.Navigation.IForceBindingsUpdate.ForceBindingsUpdateAsync()
        {
            if (this.Bindings is not null) this.Bindings.Update();
            return global::System.Threading.Tasks.ValueTask.CompletedTask;
        }
    }
}
