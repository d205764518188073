/*
 * Builds the Uno binding descriptor for TimePicker. It first runs ControlBindableTypeBuilder on
 * the descriptor, then adds the picker's own dependency properties. Build() creates a fresh
 * descriptor that gets an activator. Build(parent) only extends the caller's descriptor and adds
 * no activator.
 */
namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class TimePickerBindable
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
			=> Build(null);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			// The type code 140 is passed through unchanged and is used only when no parent
			// descriptor was supplied.
			var result = parent ?? new global::Uno.UI.DataBinding.BindableType(
				type: 140, 
				systemType: typeof(global::Microsoft.UI.Xaml.Controls.TimePicker));
			
			// Base-class members are recorded before any TimePicker member. The base builder's
			// return value is discarded, so anything it contributes must land on result itself.
			global::Valdator.Ixdevik.UnoPlatform.ControlBindableTypeBuilder.Build(result);
			// This check comes after the base builder has run, so the activator added here creates
			// a TimePicker rather than the base type.
			if (parent is null)
			{
				result.AddActivator(CreateInstance);
			}

			// Each entry is a static dependency property field, so this file needs no getter
			// lambdas or casts.
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TimePicker.UseNativeStyleProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TimePicker.UseNativeMinMaxDatesProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TimePicker.FlyoutPresenterStyleProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TimePicker.ClockIdentifierProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TimePicker.HeaderProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TimePicker.HeaderTemplateProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TimePicker.LightDismissOverlayModeProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TimePicker.MinuteIncrementProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TimePicker.SelectedTimeProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TimePicker.TimeProperty);
			return result;
		}
		private static object CreateInstance()
			=> new global::Microsoft.UI.Xaml.Controls.TimePicker();
	}
}
