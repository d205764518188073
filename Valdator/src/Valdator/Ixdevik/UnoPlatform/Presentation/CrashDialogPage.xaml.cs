/*
 * Sets a crash dialog view model as the page's data context, then gives its text labels styles
 * looked up in application resources.
 */
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Uno.Extensions.Navigation;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	public sealed partial class CrashDialogPage : global::Microsoft.UI.Xaml.Controls.Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
	{
		public CrashDialogPage(Valdator.Ixdevik.ViewModels.BindingInterfaces.ICrashDialogBindeable viewModel)
		{
			// Assigned before InitializeComponent so the ViewModel property already returns it
			// while the page is built.
			this.DataContext = viewModel;
			this.InitializeComponent();
			// Must follow InitializeComponent, which creates the named labels.
			ApplyTextStyles();
		}

		/// <summary>
		/// Yields null if DataContext is replaced by an object lacking this interface.
		/// </summary>
		public Valdator.Ixdevik.ViewModels.BindingInterfaces.ICrashDialogBindeable ViewModel => this.DataContext as Valdator.Ixdevik.ViewModels.BindingInterfaces.ICrashDialogBindeable;

		private void ApplyTextStyles()
		{
			TitleLabel.Style = FindStyle(ResourceStrings.GetString(-1795107025));

			var bodyStyle = FindStyle(ResourceStrings.GetString(-1795099922));
			ReportWrittenLabel.Style = bodyStyle;
			ReportPathLabel.Style = bodyStyle;
			MailRequestLabel.Style = bodyStyle;
			AdviceLabel.Style = bodyStyle;

			// A local value, so this font overrides any font family from the shared body style.
			ReportPathLabel.FontFamily = new FontFamily(ResourceStrings.GetString(-1795039095));
		}

		private static Style FindStyle(string key)
		{
			// A missing key or non-Style value returns null, clearing that label's style.
			return Application.Current.Resources.TryGetValue(key, out var value) ? value as Style : null;
		}

		/// <summary>
		/// Implementation of IForceBindingsUpdate.ForceBindingsUpdateAsync.
		/// Forces an update of all x:Bind bindings in this view.
		/// </summary>
		ValueTask IForceBindingsUpdate.ForceBindingsUpdateAsync()
		{
				Bindings?.Update();
				return ValueTask.CompletedTask;
		}
	}
}
