/*
 * Builds the Uno binding descriptor for ToggleSwitch. It starts from ControlBindableTypeBuilder's
 * members, then adds a getter-based TemplateSettings entry and seven dependency properties.
 * Build() returns a new descriptor with an activator, while Build(parent) extends a caller's
 * descriptor without adding one.
 */
namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class ToggleSwitchBindable
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
			=> Build(null);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			// The type code 138 is passed through unchanged for a descriptor created here.
			var result = parent ?? new global::Uno.UI.DataBinding.BindableType(
				type: 138, 
				systemType: typeof(global::Microsoft.UI.Xaml.Controls.ToggleSwitch));
			
			// Control-level members come first, and the return value of this call is ignored.
			global::Valdator.Ixdevik.UnoPlatform.ControlBindableTypeBuilder.Build(result);
			if (parent is null)
			{
				result.AddActivator(CreateInstance);
			}

			// TemplateSettings is exposed only through a getter that casts to ToggleSwitch, so it
			// is read-only here. Its ResourceStrings key is the same one the ToolTip builder uses
			// for its TemplateSettings entry.
			result.AddProperty(ResourceStrings.GetString(-1795031587), typeof(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleSwitchTemplateSettings), static (object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Microsoft.UI.Xaml.Controls.ToggleSwitch)instance).TemplateSettings, null);
			// Header, IsOn and the On/Off content members are dependency property fields,
			// registered without name strings.
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.ToggleSwitch.HeaderProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.ToggleSwitch.HeaderTemplateProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.ToggleSwitch.IsOnProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.ToggleSwitch.OffContentProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.ToggleSwitch.OffContentTemplateProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.ToggleSwitch.OnContentProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.ToggleSwitch.OnContentTemplateProperty);
			return result;
		}
		private static object CreateInstance()
			=> new global::Microsoft.UI.Xaml.Controls.ToggleSwitch();
	}
}
