/*
 * Hosts the conductor color editor, with the injected view model as its DataContext. The OK button
 * gets an application-level style when one is found. Once loaded, the page scrolls its list to the
 * end whenever the view model asks. Each row the repeater prepares receives the editor view model.
 */
using System;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	public sealed partial class ConductorColorEditorPage : global::Microsoft.UI.Xaml.Controls.Page
	{
		public ConductorColorEditorPage(Valdator.Ixdevik.ViewModels.BindingInterfaces.IConductorColorEditorBindeable viewModel)
		{
			// Set before InitializeComponent so bindings built from markup already see the view
			// model.
			this.DataContext = viewModel;
			this.InitializeComponent();
			// If the key is missing or not a Style, the button keeps its markup style.
			if (global::Microsoft.UI.Xaml.Application.Current.Resources.TryGetValue(global::ResourceStrings.GetString(-1795037334), out var okStyle)
				&& okStyle is global::Microsoft.UI.Xaml.Style style)
			{
				this.OkButton.Style = style;
			}
			this.Loaded += OnLoaded;
		}

		public Valdator.Ixdevik.ViewModels.BindingInterfaces.IConductorColorEditorBindeable ViewModel => this.DataContext as Valdator.Ixdevik.ViewModels.BindingInterfaces.IConductorColorEditorBindeable;

		private void OnLoaded(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e)
		{
			if (this.ViewModel is { } vm)
			{
				vm.ScrollToBottomRequested += OnScrollToBottomRequested;
			}
		}

		private void ConductorsRepeater_ElementPrepared(global::Microsoft.UI.Xaml.Controls.ItemsRepeater sender, global::Microsoft.UI.Xaml.Controls.ItemsRepeaterElementPreparedEventArgs args)
		{
			if (args.Element is Valdator.Ixdevik.UnoPlatform.Controls.ConductorColorRowControl row)
			{
				// Assigned on every preparation because the repeater may recycle row elements.
				row.EditorViewModel = this.ViewModel;
			}
		}

		private void CancelButton_Click(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e)
		{
			(this.DataContext as global::ICommandSource)?.DisableCommand.Execute(null);
		}

		private void OnScrollToBottomRequested(object sender, EventArgs e)
		{
			// The oversized vertical offset is clamped to the scroll extent, reaching the bottom.
			this.ConductorsScrollViewer.ChangeView(null, double.MaxValue, null);
		}
	}
}
