/*
 * Builds the Uno binding descriptor for TitleBar. It runs ControlBindableTypeBuilder on the shared
 * descriptor first, then registers twelve TitleBar dependency properties. When the descriptor is
 * created here, an activator that constructs a TitleBar is attached. When it is supplied by a
 * caller, only members are added.
 */
namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class TitleBarBindable
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
			=> Build(null);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			// The type code 141 is used only for a descriptor created by this call.
			var result = parent ?? new global::Uno.UI.DataBinding.BindableType(
				type: 141, 
				systemType: typeof(global::Microsoft.UI.Xaml.Controls.TitleBar));
			
			// Base members are added before TitleBar's own, and whatever the base builder returns
			// is discarded.
			global::Valdator.Ixdevik.UnoPlatform.ControlBindableTypeBuilder.Build(result);
			// Runs after the base builder, so the activator registered here is the TitleBar one.
			if (parent is null)
			{
				result.AddActivator(CreateInstance);
			}

			// Every TitleBar member is registered through its dependency property field, so no
			// names or getters are spelled out here.
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TitleBar.AutoRefreshDragRegionsProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TitleBar.ContentProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TitleBar.IconSourceProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TitleBar.IsBackButtonEnabledProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TitleBar.IsBackButtonVisibleProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TitleBar.IsDragRegionProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TitleBar.IsPaneToggleButtonVisibleProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TitleBar.LeftHeaderProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TitleBar.RightHeaderProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TitleBar.SubtitleProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TitleBar.TemplateSettingsProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TitleBar.TitleProperty);
			return result;
		}
		private static object CreateInstance()
			=> new global::Microsoft.UI.Xaml.Controls.TitleBar();
	}
}
