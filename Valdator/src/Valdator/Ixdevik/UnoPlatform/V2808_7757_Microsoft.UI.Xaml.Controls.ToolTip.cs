/*
 * Builds the Uno binding descriptor for ToolTip. It runs ContentControlBindableTypeBuilder first,
 * so content-control members precede ToolTip's own. It then adds a TemplateSettings getter and six
 * placement and state dependency properties. An activator is attached only when the descriptor is
 * created here.
 */
namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class ToolTipBindable
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
			=> Build(null);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			// The type code 142 is used only when no parent descriptor is supplied.
			var result = parent ?? new global::Uno.UI.DataBinding.BindableType(
				type: 142, 
				systemType: typeof(global::Microsoft.UI.Xaml.Controls.ToolTip));
			
			// The base builder works on the same descriptor, and its return value is discarded.
			global::Valdator.Ixdevik.UnoPlatform.ContentControlBindableTypeBuilder.Build(result);
			if (parent is null)
			{
				result.AddActivator(CreateInstance);
			}

			// The getter casts to ToolTip and ignores the precedence argument. Null is passed as
			// the last argument, so nothing beyond this getter is supplied for TemplateSettings.
			result.AddProperty(ResourceStrings.GetString(-1795031587), typeof(global::Microsoft.UI.Xaml.Controls.Primitives.ToolTipTemplateSettings), static (object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Microsoft.UI.Xaml.Controls.ToolTip)instance).TemplateSettings, null);
			// The offsets, placement settings and IsOpen are registered from their dependency
			// property fields.
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.ToolTip.HorizontalOffsetProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.ToolTip.PlacementRectProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.ToolTip.PlacementTargetProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.ToolTip.VerticalOffsetProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.ToolTip.PlacementProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.ToolTip.IsOpenProperty);
			return result;
		}
		/// <summary>
		/// Creates the ToolTip that the activator hands back as object.
		/// </summary>
		private static object CreateInstance()
			=> new global::Microsoft.UI.Xaml.Controls.ToolTip();
	}
}
